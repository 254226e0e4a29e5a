/*
 * Holds an index, a name and a parent name as settable properties.
 */
namespace Valsavo {
    public class UngroupedItem {
        public int    Index      { get; set; }
        public string Name       { get; set; }
        public string ParentName { get; set; }
    }
}
