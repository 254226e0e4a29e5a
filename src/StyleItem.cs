/*
 * Plain holder for a style's names, built-in flag and index.
 */
namespace Valsavo
{
    public class StyleItem
    {
        public string Name { get; set; }
        public string NameLocal { get; set; }
        public bool BuiltIn { get; set; }
        public int Index { get; set; }
    }
}
