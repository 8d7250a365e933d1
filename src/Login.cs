namespace SELLETOR
{
    /// <summary>
    /// The signed-in worker and plant. Sign-in itself is not part of these screens: Program
    /// fills the values from App.config.
    /// </summary>
    public class Login
    {
        public static string Plant;
        public static string LoginId;
        public static string LoginName;
    }
}
