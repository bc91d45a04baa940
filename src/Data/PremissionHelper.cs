namespace Zalrilia.Apis.CommonControl.PremissionHelper
{
}

namespace Zalrilia.Apis.Data
{
    /// <summary>
    /// The user's module rights, a list of codes each followed by a comma ("029010,030018,").
    /// They come from sign-in, which this module does not do, so the list stays empty here.
    /// </summary>
    public static class PremissionHelper
    {
        private static string m_ModulePremission = string.Empty;

        public static string ModulePremission
        {
            get { return m_ModulePremission; }
            set { m_ModulePremission = value ?? string.Empty; }
        }
    }
}
