// Stand-in: the program's string table is hidden and is not decoded here. Get gives back the id
// itself as text, so the names, formats and password that SecureFileUtil reads through it stay
// placeholders such as "3542".
namespace App
{
    static internal class ActionNameLookup
    {
        public static string Get(int id)
        {
            return id.ToString();
        }
    }
}
