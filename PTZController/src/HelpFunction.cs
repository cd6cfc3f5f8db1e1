using System.IO;
using System.Windows.Forms;

namespace PTZController
{
    /// <summary>
    /// Small helpers shared by the forms.
    /// </summary>
    public class HelpFunction
    {
        public const string HelpFileName = "PTZ Helper.chm";

        /// <summary>
        /// The number at the end of a control's name: "onButton7" gives 7 and "userButton12" gives
        /// 12. A name that does not end in digits throws FormatException.
        /// </summary>
        public static int ParseIndex(string name)
        {
            int start = name.Length;
            while (start > 0 && char.IsDigit(name[start - 1]))
            {
                start--;
            }
            return int.Parse(name.Substring(start));
        }

        /// <summary>
        /// The help file beside the program.
        /// </summary>
        public static string GetHelpPath()
        {
            return Path.Combine(Application.StartupPath, HelpFileName);
        }
    }
}
