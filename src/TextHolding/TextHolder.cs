/*
 * Stores one string, empty after construction, behind GetValue and SetValue; the constructor first
 * runs Prepare, then hands the new instance to wpTpLSjRAtBEAIBWcc when IsReady allows.
 */
using TextHolding;

namespace TextHolding
{
    internal partial class TextHolder
    {
        string value;
        public TextHolder()
        {
            TextHolder.Prepare();
            if (TextHolder.IsReady())
            {
                TextHolder.wpTpLSjRAtBEAIBWcc(this);
            }
            // Runs after that call, so the text is empty when the constructor returns.
            this.value = "";
        }
        internal static void Prepare()
        {
            Tracing.QpSrPGFtMkv1VBY4CF.ANrSxp0zAeke4();
        }
        internal static bool IsReady()
        {
            return true;
        }
        internal static bool HasFailed()
        {
            return false;
        }
        public string GetValue()
        {
            return value;
        }
        public void SetValue(string value)
        {
            this.value = value;
        }
    }
}
