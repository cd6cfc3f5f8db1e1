using System;
using System.Windows.Forms;
using System.Drawing;
using ALDEREL.PTZ.Core;

namespace PTZController
{
    partial class MenuForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Menu显示窗口方向键事件
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件信息</param>
        private void upButton_Click(object sender, EventArgs e)
        {
            this.MenuEvent(PtzFunction.GENERALMENU, 2);
        }

        /// <summary>
        /// Menu显示窗口方向键事件
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件信息</param>
        private void rightButton_Click(object sender, EventArgs e)
        {
            this.MenuEvent(PtzFunction.GENERALMENU, 1);
        }

        /// <summary>
        /// Menu显示窗口方向键事件
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件信息</param>
        private void downButton_Click(object sender, EventArgs e)
        {
            this.MenuEvent(PtzFunction.GENERALMENU, 3);
        }

        /// <summary>
        /// Menu显示窗口方向键事件
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件信息</param>
        private void leftButton_Click(object sender, EventArgs e)
        {
            this.MenuEvent(PtzFunction.GENERALMENU, 0);
        }

        /// <summary>
        /// Menu显示窗口menu按钮事件
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件信息</param>
        private void menuButton_Click(object sender, EventArgs e)
        {
            this.MenuEvent(PtzFunction.MENU, 0);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.leftButton = new Alderel.Share.Controls.ctlSkinButton();
            this.menuButton = new Alderel.Share.Controls.ctlSkinButton();
            this.upButton = new Alderel.Share.Controls.ctlSkinButton();
            this.rightButton = new Alderel.Share.Controls.ctlSkinButton();
            this.downButton = new Alderel.Share.Controls.ctlSkinButton();
            ((System.ComponentModel.ISupportInitialize)(this.leftButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.downButton)).BeginInit();
            this.SuspendLayout();
            // 
            // leftButton
            // 
            this.leftButton.BackColor = System.Drawing.Color.Transparent;
            this.leftButton.Caption = null;
            this.leftButton.Disable = global::PTZController.Properties.Resources.btn_left_dis;
            this.leftButton.Hover = global::PTZController.Properties.Resources.btn_left_hover;
            this.leftButton.Image = global::PTZController.Properties.Resources.btn_left_normal;
            this.leftButton.Location = new System.Drawing.Point(67, 80);
            this.leftButton.Name = "leftButton";
            this.leftButton.Normal = global::PTZController.Properties.Resources.btn_left_normal;
            this.leftButton.PressButton = false;
            this.leftButton.Pressed = global::PTZController.Properties.Resources.btn_left_press;
            this.leftButton.PressedFlag = false;
            this.leftButton.Size = new System.Drawing.Size(44, 44);
            this.leftButton.TabIndex = 4;
            this.leftButton.TabStop = false;
            this.leftButton.TextColor = System.Drawing.Color.Black;
            this.leftButton.TextFont = null;
            this.leftButton.Click += new System.EventHandler(this.leftButton_Click);
            // 
            // menuButton
            // 
            this.menuButton.BackColor = System.Drawing.Color.Transparent;
            this.menuButton.Caption = "Menu";
            this.menuButton.Disable = null;
            this.menuButton.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this.menuButton.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this.menuButton.Location = new System.Drawing.Point(99, 158);
            this.menuButton.Name = "menuButton";
            this.menuButton.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this.menuButton.PressButton = false;
            this.menuButton.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this.menuButton.PressedFlag = false;
            this.menuButton.Size = new System.Drawing.Size(77, 23);
            this.menuButton.TabIndex = 4;
            this.menuButton.TabStop = false;
            this.menuButton.TextColor = System.Drawing.Color.White;
            this.menuButton.TextFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuButton.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // upButton
            // 
            this.upButton.BackColor = System.Drawing.Color.Transparent;
            this.upButton.Caption = null;
            this.upButton.Disable = global::PTZController.Properties.Resources.btn_up_dis;
            this.upButton.Hover = global::PTZController.Properties.Resources.btn_up_hover;
            this.upButton.Image = global::PTZController.Properties.Resources.btn_up_normal;
            this.upButton.Location = new System.Drawing.Point(115, 40);
            this.upButton.Name = "upButton";
            this.upButton.Normal = global::PTZController.Properties.Resources.btn_up_normal;
            this.upButton.PressButton = false;
            this.upButton.Pressed = global::PTZController.Properties.Resources.btn_up_press;
            this.upButton.PressedFlag = false;
            this.upButton.Size = new System.Drawing.Size(44, 44);
            this.upButton.TabIndex = 4;
            this.upButton.TabStop = false;
            this.upButton.TextColor = System.Drawing.Color.Black;
            this.upButton.TextFont = null;
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // rightButton
            // 
            this.rightButton.BackColor = System.Drawing.Color.Transparent;
            this.rightButton.Caption = null;
            this.rightButton.Disable = global::PTZController.Properties.Resources.btn_right_dis;
            this.rightButton.Hover = global::PTZController.Properties.Resources.btn_right_hover;
            this.rightButton.Image = global::PTZController.Properties.Resources.btn_right_normal;
            this.rightButton.Location = new System.Drawing.Point(163, 80);
            this.rightButton.Name = "rightButton";
            this.rightButton.Normal = global::PTZController.Properties.Resources.btn_right_normal;
            this.rightButton.PressButton = false;
            this.rightButton.Pressed = global::PTZController.Properties.Resources.btn_right_press;
            this.rightButton.PressedFlag = false;
            this.rightButton.Size = new System.Drawing.Size(44, 44);
            this.rightButton.TabIndex = 4;
            this.rightButton.TabStop = false;
            this.rightButton.TextColor = System.Drawing.Color.Black;
            this.rightButton.TextFont = null;
            this.rightButton.Click += new System.EventHandler(this.rightButton_Click);
            // 
            // downButton
            // 
            this.downButton.BackColor = System.Drawing.Color.Transparent;
            this.downButton.Caption = null;
            this.downButton.Disable = global::PTZController.Properties.Resources.btn_down_dis;
            this.downButton.Hover = global::PTZController.Properties.Resources.btn_down_hover;
            this.downButton.Image = global::PTZController.Properties.Resources.btn_down_normal;
            this.downButton.Location = new System.Drawing.Point(115, 112);
            this.downButton.Name = "downButton";
            this.downButton.Normal = global::PTZController.Properties.Resources.btn_down_normal;
            this.downButton.PressButton = false;
            this.downButton.Pressed = global::PTZController.Properties.Resources.btn_down_press;
            this.downButton.PressedFlag = false;
            this.downButton.Size = new System.Drawing.Size(44, 44);
            this.downButton.TabIndex = 4;
            this.downButton.TabStop = false;
            this.downButton.TextColor = System.Drawing.Color.Black;
            this.downButton.TextFont = null;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // MenuForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Menu";
            this.ClientSize = new System.Drawing.Size(270, 209);
            this.Controls.Add(this.leftButton);
            this.Controls.Add(this.upButton);
            this.Controls.Add(this.rightButton);
            this.Controls.Add(this.downButton);
            this.Controls.Add(this.menuButton);
            this.helpProvider1.SetHelpKeyword(this, "reference\\MenuDialog.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "MenuForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Menu";
            this.Load += new System.EventHandler(this.MenuForm_Load);
            this.Controls.SetChildIndex(this.menuButton, 0);
            this.Controls.SetChildIndex(this.downButton, 0);
            this.Controls.SetChildIndex(this.rightButton, 0);
            this.Controls.SetChildIndex(this.upButton, 0);
            this.Controls.SetChildIndex(this.leftButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.leftButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.downButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Alderel.Share.Controls.ctlSkinButton upButton;
        private Alderel.Share.Controls.ctlSkinButton rightButton;
        private Alderel.Share.Controls.ctlSkinButton downButton;
        private Alderel.Share.Controls.ctlSkinButton leftButton;
        private Alderel.Share.Controls.ctlSkinButton menuButton;
        private MenuEventHandler m_menuEvent;

    }
}
