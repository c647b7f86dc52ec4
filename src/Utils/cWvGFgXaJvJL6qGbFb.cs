namespace DVDVideoSoft.Utils
{
    // The program's own strings stay hidden: this decodes nothing and hands back a string's id as
    // digits, so a log line reads as the id of its text.
    internal class cWvGFgXaJvJL6qGbFb
    {
        internal class pprv94l3hyD4wWY8JM
        {
            internal static string cYmOI7fis7(int id)
            {
                return id.ToString();
            }
        }
    }
}
