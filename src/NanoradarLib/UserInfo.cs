namespace NanoradarLib
{
    /// <summary>
    /// The user's display choices, shared by the whole program. Each holds a CheckBox's CheckState
    /// text; the target label shows a part only while its setting is "Checked".
    /// </summary>
    public class UserInfo
    {
        private static readonly UserInfo str_Instance = new UserInfo();

        public static UserInfo GetInstance()
        {
            return str_Instance;
        }

        public string Angle { get; set; } = "Checked";
        public string Rang { get; set; } = "Checked";
        public string Ver { get; set; } = "Checked";
        public string Rcs { get; set; } = "Checked";
    }
}
