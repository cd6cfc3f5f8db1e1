namespace PTZController.Properties
{
    /// <summary>
    /// Strongly typed access to the program's images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("PTZController.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap AutoScanIndicator
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("AutoScanIndicator", resourceCulture); }
        }

        internal static System.Drawing.Bitmap banner_468_60
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("banner_468_60", resourceCulture); }
        }

        internal static System.Drawing.Bitmap bg_window_menu
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg_window_menu", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_clockwise_dis
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_clockwise_dis", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_clockwise_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_clockwise_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_clockwise_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_clockwise_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_clockwise_press
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_clockwise_press", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_clockwise_select_disable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_clockwise_select_disable", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_close_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_close_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_close_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_close_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_close_press
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_close_press", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_counterclockwise_dis
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_counterclockwise_dis", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_counterclockwise_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_counterclockwise_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_counterclockwise_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_counterclockwise_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_counterclockwise_press
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_counterclockwise_press", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_counterclockwise_select_disable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_counterclockwise_select_disable", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_down_dis
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_down_dis", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_down_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_down_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_down_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_down_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_down_press
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_down_press", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_left_dis
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_left_dis", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_left_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_left_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_left_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_left_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_left_press
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_left_press", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_little_dis
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_little_dis", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_little_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_little_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_little_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_little_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_little_press
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_little_press", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_off_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_off_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_off_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_off_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_off_press
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_off_press", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_ok_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_ok_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_ok_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_ok_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_ok_press
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_ok_press", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_on_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_on_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_on_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_on_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_on_press
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_on_press", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_right_dis
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_right_dis", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_right_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_right_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_right_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_right_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_right_press
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_right_press", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_up_dis
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_up_dis", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_up_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_up_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_up_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_up_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_up_press
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_up_press", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_window_help_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_window_help_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_window_help_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_window_help_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn_window_help_press
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_window_help_press", resourceCulture); }
        }

        internal static System.Drawing.Bitmap tour_background
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("tour_background", resourceCulture); }
        }

        internal static System.Drawing.Bitmap window_auto_scan_slide_btn
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("window_auto_scan_slide_btn", resourceCulture); }
        }

        internal static System.Drawing.Bitmap window_bg_AUX
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("window_bg_AUX", resourceCulture); }
        }

        internal static System.Drawing.Bitmap window_bg_middle_auto_scan
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("window_bg_middle_auto_scan", resourceCulture); }
        }
    }
}
