// Stand-in for the program's hidden string table: hg returns the id's decimal text as a
// placeholder, never the string itself.
namespace DatabazaFinal
{
    public static class i
    {
        public static string hg(int id)
        {
            return id.ToString();
        }
    }
}
