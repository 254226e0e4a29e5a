/*
 * Looks up properties of Symbol records by SymbolId in a list the caller passes in, falling back
 * to fixed values when the id is absent, and computes width and height bounds over a whole list. A
 * second strand maps between symbol ids and image positions: GetSortedSymbolDictionary builds a
 * fixed table from image index to symbol id, and GetSymbolImageIndex searches that table
 * backwards. GetShapeBlockGroup sorts an id into one of five groups by numeric range alone,
 * without reading any list. GetDefaultSymbolData builds the built-in catalogue, which can serve as
 * the list the lookups read. No method keeps state between calls, so they can be called in any
 * order.
 */
using System;
using System.Collections.Generic;

namespace Valsavo
{
    /// <summary>
    /// Holds only static methods and no fields. Every result comes from the arguments or from
    /// literals inside the method, and both builder methods allocate a new collection on each call.
    /// </summary>
    class SymbolInfo
    {
        /// <summary>
        /// Returns the DisplayName of the first symbol, in list order, whose SymbolId matches. If
        /// two entries share an id, the earlier one wins. The method does not check for a null
        /// list, so a null list throws at the Find call.
        /// </summary>
        public static string GetDisplayName(List<Symbol> symbols, int symbolId)
        {
            // List.Find scans front to back and returns null when nothing matches, so the cost
            // grows with list length. Each id lookup in this class repeats the same scan.
            Symbol symbol = symbols.Find(o => o.SymbolId == symbolId);
            // An unknown id returns an empty string rather than null. For example, id 110 against
            // the default list, which has no entry 110, returns "".
            if (symbol == null) { return string.Empty; }
            // If the matched symbol's DisplayName is itself null, that null is returned unchanged,
            // so only the not-found path is sure to give a non-null string.
            return symbol.DisplayName;
        }

        /// <summary>
        /// Same first-match lookup as GetDisplayName, but for StyleId. Against the default list,
        /// Decision (63) gives 3, Terminator (69) gives 4, Data (64) gives 6 and Rectangle (1)
        /// gives 2.
        /// </summary>
        public static int GetStyle(List<Symbol> symbols, int symbolId)
        {
            Symbol symbol = symbols.Find(o => o.SymbolId == symbolId);
            // The fallback 43 is not one of the StyleIds the default list uses, which run only
            // from 2 to 7.
            if (symbol == null) { return 43; }
            // A found symbol's StyleId is returned as stored; no range check is applied.
            return symbol.StyleId;
        }

        /// <summary>
        /// First-match lookup of Width. Against the default list, Connector (73) gives 2 and
        /// Process (61) gives 8.
        /// </summary>
        public static int GetWidth(List<Symbol> symbols, int symbolId)
        {
            Symbol symbol = symbols.Find(o => o.SymbolId == symbolId);
            // Missing ids fall back to 8, the width most default entries carry. Only six defaults
            // are 2 wide: Connector, Offpage Connector, Summing Junction, Or, Collate and Sort.
            if (symbol == null) { return 8; }
            return symbol.Width;
        }

        /// <summary>
        /// Scans every symbol and keeps the largest Width, starting from 2, so the result is never
        /// below 2. Widths 8, 2, 2 give 8. An empty list, or one where every width is 1, gives 2.
        /// The default list gives 8. A null list throws at the foreach.
        /// </summary>
        public static int GetMaxWidth(List<Symbol> symbols)
        {
            // This seed sets the answer for an empty list and acts as a floor. Changing it changes
            // the result for any list whose widths are all at or below the new value.
            int maxWidth = 2;
            foreach (Symbol symbol in symbols)
            {
                // The comparison is strict, so an equal width leaves maxWidth unchanged. Only the
                // number is returned, so which symbol supplied it makes no difference.
                if (symbol.Width > maxWidth) { maxWidth = symbol.Width; }
            }
            return maxWidth;
        }

        /// <summary>
        /// Returns the Height of the first symbol with this id, not a minimum across the list; the
        /// overload without an id computes the minimum. Decision (63) gives 8 and Process (61)
        /// gives 2.
        /// </summary>
        public static int GetMinHeight(List<Symbol> symbols, int symbolId)
        {
            Symbol symbol = symbols.Find(o => o.SymbolId == symbolId);
            // Unknown ids fall back to a height of 2. That equals the Height of every default
            // entry except Decision.
            if (symbol == null) { return 2; }
            return symbol.Height;
        }

        /// <summary>
        /// Scans all symbols and keeps the smallest Height, starting from 100, so the result never
        /// exceeds 100. Heights 2, 8, 2 give 2. An empty list gives 100, and so does a list whose
        /// heights are all 150. The default list gives 2. A null list throws at the foreach.
        /// </summary>
        public static int GetMinHeight(List<Symbol> symbols)
        {
            // This seed is both the empty-list answer and a ceiling on the result.
            int minHeight = 100;
            foreach (Symbol symbol in symbols)
            {
                // The comparison is strict, so equal heights change nothing.
                if (symbol.Height < minHeight) { minHeight = symbol.Height; }
            }
            return minHeight;
        }

        /// <summary>
        /// Classifies an id by numeric range only, with inclusive bounds. The four ranges do not
        /// overlap, so testing them in another order would give the same answer. Examples: 61 and
        /// 88 give 1; 33 and 60 give 2; 105 and 124 give 3; 89 and 104 give 4; 1, 32, 125, 147,
        /// 179, zero or any negative id give 5.
        /// </summary>
        public static int GetShapeBlockGroup(int symbolId)
        {
            // The ranges match the first sections of the image table: 61–88 are the process images
            // at indexes 0–27, 33–60 the transport images at 28–55, and 105–124 the callouts at
            // 56–71. The range 89–104 covers the star and banner images except those mapped to ids
            // 147–150, which fall to group 5. Ids in 105–124 that the default list omits, such as
            // 110 or 121, still return 3.
            if (symbolId >= 61 && symbolId <= 88) { return 1; }
            else if (symbolId >= 33 && symbolId <= 60) { return 2; }
            else if (symbolId >= 105 && symbolId <= 124) { return 3; }
            else if (symbolId >= 89 && symbolId <= 104) { return 4; }
            else { return 5; }
        }

        /// <summary>
        /// Builds a new table of 148 entries on every call, with keys 0 through 147 and a symbol id
        /// as each value. Because each call returns a fresh instance, a caller that edits the table
        /// does not affect later calls, though every call repeats the allocation. The collection
        /// initializer calls Add for each pair, so a repeated key would throw ArgumentException. No
        /// symbol id appears twice among the values, which makes the reverse search in
        /// GetSymbolImageIndex return a single answer.
        /// </summary>
        public static Dictionary<int, int> GetSortedSymbolDictionary()
        {
            //sets the key (image index), value (symbol_id)
            Dictionary<int, int> dictSymbolImages = new Dictionary<int, int>
            {
                {0, 61}, //Process Shapes
                {1, 62},
                {2, 63},
                {3, 64},
                {4, 65},
                {5, 66},
                {6, 67},
                {7, 68},
                {8, 69},
                {9, 70},
                {10, 71},
                {11, 72},
                {12, 73},
                {13, 74},
                {14, 75},
                {15, 76},
                {16, 77},
                {17, 78},
                {18, 79},
                {19, 80},
                {20, 81},
                {21, 82},
                {22, 83},
                {23, 84},
                {24, 85},
                {25, 86},
                {26, 87},
                {27, 88},
                {28, 33}, //Transport Shapes
                {29, 34},
                {30, 35},
                {31, 36},
                {32, 37},
                {33, 38},
                {34, 39},
                {35, 40},
                {36, 41},
                {37, 42},
                {38, 43},
                {39, 44},
                {40, 45},
                {41, 46},
                {42, 47},
                {43, 48},
                {44, 49},
                {45, 50},
                {46, 51},
                {47, 52},
                {48, 53},
                {49, 56},
                {50, 54},
                {51, 55},
                {52, 57},
                {53, 58},
                {54, 59},
                {55, 60},
                {56, 105}, //Callout Shapes
                {57, 106},
                {58, 107},
                {59, 108},
                {60, 109},
                {61, 111},
                {62, 112},
                {63, 113},
                {64, 114},
                {65, 115},
                {66, 116},
                {67, 119},
                {68, 120},
                {69, 122},
                {70, 123},
                {71, 124},
                {72, 89}, //Stars and Banners
                {73, 90},
                {74, 91},
                {75, 92},
                {76, 93},
                {77, 94},
                {78, 95},
                {79, 96},
                {80, 147},
                {81, 148},
                {82, 149},
                {83, 150},
                {84, 97},
                {85, 98},
                {86, 99},
                {87, 100},
                {88, 101},
                {89, 102},
                {90, 103},
                {91, 104},
                {92, 1}, //Rectangles
                {93, 9},
                {94, 7},
                {95, 8},
                {96, 2},
                {97, 3},
                {98, 4},
                {99, 5},
                {100, 12},
                {101, 10},
                {102, 6},
                {103, 11},
                {104, 28}, //3D
                {105, 13},
                {106, 14},
                {107, 15},
                {108, 18},
                {109, 19},
                {110, 20},
                {111, 16},
                {112, 17},
                {113, 21},
                {114, 22},
                {115, 23},
                {116, 24},
                {117, 25},
                {118, 26},
                {119, 27},
                {120, 29}, //Brace and Bracket
                {121, 30},
                {122, 31},
                {123, 32},
                {124, 145}, //Additional Shapes
                {125, 144},
                {126, 146},
                {127, 142},
                {128, 161},
                {129, 160},
                {130, 158},
                {131, 159},
                {132, 162},
                {133, 141},
                {134, 179},
                {135, 155},
                {136, 156},
                {137, 157},
                {138, 154},
                {139, 151},
                {140, 152},
                {141, 153},
                {142, 163},
                {143, 164},
                {144, 165},
                {145, 166},
                {146, 167},
                {147, 168}
            };
            // A Dictionary does not promise any enumeration order. A caller that needs images in
            // index order should read keys 0 through 147 directly rather than rely on foreach
            // order.
            return dictSymbolImages;
        }

        /// <summary>
        /// Reverse lookup: walks the key/value pairs and returns the image index whose value equals
        /// the given symbol id. With the table from GetSortedSymbolDictionary, 61 gives 0, 62 gives
        /// 1, 33 gives 28, 56 gives 49, 54 gives 50 and 179 gives 134. An id missing from the
        /// values, such as 143 or 110, gives 0. Each call scans up to 148 pairs.
        /// </summary>
        public static int GetSymbolImageIndex(Dictionary<int, int> dictSymbolImages, int symbolId)
        {
            // A null dictionary skips the search and returns the default 0 instead of throwing.
            if (dictSymbolImages != null)
            {
                // The search compares values, not keys, so it cannot use the dictionary's hashed
                // key lookup and runs in linear time.
                foreach (KeyValuePair<int, int> dictItem in dictSymbolImages)
                {
                    // Returns on the first matching value. Because the built table has unique
                    // values, only one pair can match, and enumeration order does not change the
                    // result.
                    if (dictItem.Value == symbolId) { return dictItem.Key; }
                }
            }
            // 0 is also the real index of symbol 61 (Process), so a result of 0 cannot tell a
            // missing id apart from Process.
            return 0;
        }

        /// <summary>
        /// Builds a new list of 149 default symbols on each call, added in EvalOrder 1 through 149
        /// with no gaps, so position i holds EvalOrder i+1. SymbolId does not follow that order:
        /// 61–88 come first, then 33, then 1–32, 34–60, 89–109, 111–116, 119, 120, 122–124, 141–168
        /// and finally 179. Every entry has IsCustom, IsAdmin, IsScope and IsLocked false, IsActive
        /// true, and empty DefaultText and CustomProperties.
        /// </summary>
        public static List<Symbol> GetDefaultSymbolData()
        {
            // Each Add below appends, so the order of these calls is the final list order. That
            // order also decides which entry the Find-based lookups hit first if a caller later
            // adds an entry with an existing id.
            List<Symbol> defaultSymbolList = new List<Symbol>();
            //process shapes
            defaultSymbolList.Add(new Symbol { SymbolId = 61, DisplayName = "Process", EvalOrder = 1, Prefix = "P", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //A Process
            // Keywords holds comma-separated upper-case words with no spaces, or an empty string.
            // Alternate Process has the single word ALTERNATE.
            defaultSymbolList.Add(new Symbol { SymbolId = 62, DisplayName = "Alternate Process", EvalOrder = 2, Prefix = "ALT", Keywords = "ALTERNATE", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //B Alternate Process
            // Decision is the only default with Height 8, making it 8 by 8 while every other entry
            // is 2 high. It is also the only entry with StyleId 3.
            defaultSymbolList.Add(new Symbol { SymbolId = 63, DisplayName = "Decision", EvalOrder = 3, Prefix = "Q", Keywords = "DECIDE,DETERMINE", Width = 8, Height = 8, StyleId = 3, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //C Decision
            // Data is the only entry with StyleId 6, and it carries four keywords.
            defaultSymbolList.Add(new Symbol { SymbolId = 64, DisplayName = "Data", EvalOrder = 4, Prefix = "IO", Keywords = "READ,WRITE,INPUT,OUTPUT", Width = 8, Height = 2, StyleId = 6, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //D Data
            // Predefined Process has two keywords but keeps the common StyleId 2.
            defaultSymbolList.Add(new Symbol { SymbolId = 65, DisplayName = "Predefined Process", EvalOrder = 5, Prefix = "PP", Keywords = "PROCEDURE,INSTRUCTION", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //E Predefined Process
            defaultSymbolList.Add(new Symbol { SymbolId = 66, DisplayName = "Internal Storage", EvalOrder = 6, Prefix = "IS", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //F Internal Storage
            // Document and Multidocument are the two entries with StyleId 5.
            defaultSymbolList.Add(new Symbol { SymbolId = 67, DisplayName = "Document", EvalOrder = 7, Prefix = "DOC", Keywords = "REPORT,FORM,DOCUMENT", Width = 8, Height = 2, StyleId = 5, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //G Document
            defaultSymbolList.Add(new Symbol { SymbolId = 68, DisplayName = "Multidocument", EvalOrder = 8, Prefix = "MD", Keywords = "DOCUMENTS", Width = 8, Height = 2, StyleId = 5, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //H Multidocument
            // Terminator is the only default with StyleId 4 and carries five keywords.
            defaultSymbolList.Add(new Symbol { SymbolId = 69, DisplayName = "Terminator", EvalOrder = 9, Prefix = "T", Keywords = "START,STOP,BEGIN,END,DONE", Width = 8, Height = 2, StyleId = 4, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //I Terminator
            defaultSymbolList.Add(new Symbol { SymbolId = 70, DisplayName = "Preparation", EvalOrder = 10, Prefix = "PRE", Keywords = "PREP,PREPARE", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //J Preparation
            defaultSymbolList.Add(new Symbol { SymbolId = 71, DisplayName = "Manual Input", EvalOrder = 11, Prefix = "MI", Keywords = "ENTER", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //K Manual Input
            defaultSymbolList.Add(new Symbol { SymbolId = 72, DisplayName = "Manual Operation", EvalOrder = 12, Prefix = "MO", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //L Manual Operation
            // Connector and Offpage Connector are the only entries with StyleId 7. With Summing
            // Junction, Or, Collate and Sort they are the only ones 2 wide, so GetWidth on 73
            // returns 2.
            defaultSymbolList.Add(new Symbol { SymbolId = 73, DisplayName = "Connector", EvalOrder = 13, Prefix = "C", Keywords = "", Width = 2, Height = 2, StyleId = 7, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //M Connector
            defaultSymbolList.Add(new Symbol { SymbolId = 74, DisplayName = "Offpage Connector", EvalOrder = 14, Prefix = "OC", Keywords = "", Width = 2, Height = 2, StyleId = 7, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //N Offpage Connector
            defaultSymbolList.Add(new Symbol { SymbolId = 75, DisplayName = "Card", EvalOrder = 15, Prefix = "CAR", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //O Card
            defaultSymbolList.Add(new Symbol { SymbolId = 76, DisplayName = "Punched Tape", EvalOrder = 16, Prefix = "PT", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //P Punched Tape
            // Summing Junction through Sort (ids 77–80) are 2 wide but keep StyleId 2.
            defaultSymbolList.Add(new Symbol { SymbolId = 77, DisplayName = "Summing Junction", EvalOrder = 17, Prefix = "SJ", Keywords = "", Width = 2, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
            defaultSymbolList.Add(new Symbol { SymbolId = 78, DisplayName = "Or", EvalOrder = 18, Prefix = "OR", Keywords = "", Width = 2, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //R Or
            defaultSymbolList.Add(new Symbol { SymbolId = 79, DisplayName = "Collate", EvalOrder = 19, Prefix = "COL", Keywords = "", Width = 2, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //S Collate
            defaultSymbolList.Add(new Symbol { SymbolId = 80, DisplayName = "Sort", EvalOrder = 20, Prefix = "SOR", Keywords = "", Width = 2, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //T Sort
            // Extract goes back to width 8, like the rest of the process block.
            defaultSymbolList.Add(new Symbol { SymbolId = 81, DisplayName = "Extract", EvalOrder = 21, Prefix = "EXT", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //U Extract
            // Storage lists its own display word STORAGE among its keywords, as Database and
            // Display do further down.
            defaultSymbolList.Add(new Symbol { SymbolId = 82, DisplayName = "Storage", EvalOrder = 22, Prefix = "STO", Keywords = "STORAGE,STORE,STOCK", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
            defaultSymbolList.Add(new Symbol { SymbolId = 83, DisplayName = "Stored Data", EvalOrder = 23, Prefix = "SD", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
            // Delay carries four keywords: HOLD, WAIT, QUEUE and KANBAN.
            defaultSymbolList.Add(new Symbol { SymbolId = 84, DisplayName = "Delay", EvalOrder = 24, Prefix = "D", Keywords = "HOLD,WAIT,QUEUE,KANBAN", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
            defaultSymbolList.Add(new Symbol { SymbolId = 85, DisplayName = "Sequential Access Storage", EvalOrder = 25, Prefix = "SAS", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
            defaultSymbolList.Add(new Symbol { SymbolId = 86, DisplayName = "Database", EvalOrder = 26, Prefix = "DB", Keywords = "DATABASE", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //X Database
            defaultSymbolList.Add(new Symbol { SymbolId = 87, DisplayName = "Direct Access Storage", EvalOrder = 27, Prefix = "DAS", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //X Direct Access Storage
            // Display ends the process block with EvalOrder 28 and SymbolId 88, the highest id
            // GetShapeBlockGroup puts in group 1.
            defaultSymbolList.Add(new Symbol { SymbolId = 88, DisplayName = "Display", EvalOrder = 28, Prefix = "DIS", Keywords = "DISPLAY,MONITOR,VIEW", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); //Y Display

            //transport shapes
            defaultSymbolList.Add(new Symbol { SymbolId = 33, DisplayName = "Transport", EvalOrder = 29, Prefix = "RA", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });

            //basic shapes
            defaultSymbolList.Add(new Symbol { SymbolId = 1, DisplayName = "Rectangle", EvalOrder = 30, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // Transport (id 33, Prefix RA) has just been added with EvalOrder 29, ahead of
            // Rectangle (id 1). From here to id 32 every entry has an empty Prefix and empty
            // Keywords, and EvalOrder equals the id plus 29; for example, id 2 has EvalOrder 31.
            defaultSymbolList.Add(new Symbol { SymbolId = 2, DisplayName = "Parallelogram", EvalOrder = 31, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 3, DisplayName = "Trapezoid", EvalOrder = 32, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 4, DisplayName = "Diamond", EvalOrder = 33, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 5, DisplayName = "Rounded Rectangle", EvalOrder = 34, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 6, DisplayName = "Octagon", EvalOrder = 35, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 7, DisplayName = "Isosceles Triangle", EvalOrder = 36, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 8, DisplayName = "Right Triangle", EvalOrder = 37, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 9, DisplayName = "Oval", EvalOrder = 38, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 10, DisplayName = "Hexagon", EvalOrder = 39, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 11, DisplayName = "Cross", EvalOrder = 40, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 12, DisplayName = "Regular Pentagon", EvalOrder = 41, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // Ids 13 to 28 are the entries the image table groups under its 3D heading, though the
            // table lists 28 first and orders 16–20 differently.
            defaultSymbolList.Add(new Symbol { SymbolId = 13, DisplayName = "Can", EvalOrder = 42, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 14, DisplayName = "Cube", EvalOrder = 43, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 15, DisplayName = "Bevel", EvalOrder = 44, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 16, DisplayName = "Folded Corner", EvalOrder = 45, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 17, DisplayName = "Smiley Face", EvalOrder = 46, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 18, DisplayName = "Donut", EvalOrder = 47, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // The entry named No Symbol is an ordinary record like its neighbours, with id 19 and
            // the same default size and style.
            defaultSymbolList.Add(new Symbol { SymbolId = 19, DisplayName = "No Symbol", EvalOrder = 48, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 20, DisplayName = "Block Arc", EvalOrder = 49, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 21, DisplayName = "Heart", EvalOrder = 50, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 22, DisplayName = "Lightning Bolt", EvalOrder = 51, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 23, DisplayName = "Sun", EvalOrder = 52, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 24, DisplayName = "Moon", EvalOrder = 53, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 25, DisplayName = "Arc", EvalOrder = 54, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 26, DisplayName = "Double Bracket", EvalOrder = 55, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 27, DisplayName = "Double Brace", EvalOrder = 56, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 28, DisplayName = "Plaque", EvalOrder = 57, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // Ids 29–32 are the brackets and braces. GetShapeBlockGroup returns 5 for them, as it
            // does for every id from 1 to 32.
            defaultSymbolList.Add(new Symbol { SymbolId = 29, DisplayName = "Left Bracket", EvalOrder = 58, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 30, DisplayName = "Right Bracket", EvalOrder = 59, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 31, DisplayName = "Left Brace", EvalOrder = 60, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 32, DisplayName = "Right Brace", EvalOrder = 61, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 

            //Block Arrow Shapes
            defaultSymbolList.Add(new Symbol { SymbolId = 34, DisplayName = "Left Arrow", EvalOrder = 62, Prefix = "LA", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // Left, Up and Down Arrow (ids 34–36) are the only block-arrow entries with a Prefix;
            // the rest of this block leaves it empty. Throughout the block, EvalOrder equals the
            // id plus 28.
            defaultSymbolList.Add(new Symbol { SymbolId = 35, DisplayName = "Up Arrow", EvalOrder = 63, Prefix = "UA", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 36, DisplayName = "Down Arrow", EvalOrder = 64, Prefix = "DA", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 37, DisplayName = "Left Right Arrow", EvalOrder = 65, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 38, DisplayName = "Up Down Arrow", EvalOrder = 66, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 39, DisplayName = "Quad Arrow", EvalOrder = 67, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 40, DisplayName = "Left Right Up Arrow", EvalOrder = 68, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 41, DisplayName = "Bent Arrow", EvalOrder = 69, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 42, DisplayName = "Uturn Arrow", EvalOrder = 70, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 43, DisplayName = "Left Up Arrow", EvalOrder = 71, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 44, DisplayName = "Bent Up Arrow", EvalOrder = 72, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 45, DisplayName = "Curved Right Arrow", EvalOrder = 73, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 46, DisplayName = "Curved Left Arrow", EvalOrder = 74, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 47, DisplayName = "Curved Up Arrow", EvalOrder = 75, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 48, DisplayName = "Curved Down Arrow", EvalOrder = 76, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 49, DisplayName = "Striped Right Arrow", EvalOrder = 77, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 50, DisplayName = "Notched Right Arrow", EvalOrder = 78, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 51, DisplayName = "Pentagon", EvalOrder = 79, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 52, DisplayName = "Chevron", EvalOrder = 80, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // The arrow callouts with ids 53–58 fall in the 33–60 range, so GetShapeBlockGroup
            // returns 2 for them, not 3.
            defaultSymbolList.Add(new Symbol { SymbolId = 53, DisplayName = "Right Arrow Callout", EvalOrder = 81, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 54, DisplayName = "Left Arrow Callout", EvalOrder = 82, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 55, DisplayName = "Up Arrow Callout", EvalOrder = 83, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // In the image table, id 56 is at index 49, ahead of 54 and 55 at indexes 50 and 51,
            // so image order and id order differ here.
            defaultSymbolList.Add(new Symbol { SymbolId = 56, DisplayName = "Down Arrow Callout", EvalOrder = 84, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 57, DisplayName = "Left Right Arrow Callout", EvalOrder = 85, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 58, DisplayName = "Up Down Arrow Callout", EvalOrder = 86, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 59, DisplayName = "Quad Arrow Callout", EvalOrder = 87, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 60, DisplayName = "Circular Arrow", EvalOrder = 88, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            
            //star and banner shapes
            defaultSymbolList.Add(new Symbol { SymbolId = 89, DisplayName = "Explosion 1", EvalOrder = 89, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // In the star and banner block, EvalOrder equals SymbolId for every entry from 89 to
            // 104.
            defaultSymbolList.Add(new Symbol { SymbolId = 90, DisplayName = "Explosion 2", EvalOrder = 90, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 91, DisplayName = "4-Point Star", EvalOrder = 91, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 92, DisplayName = "5-Point Star", EvalOrder = 92, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 93, DisplayName = "8-Point Star", EvalOrder = 93, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 94, DisplayName = "16-Point Star", EvalOrder = 94, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 95, DisplayName = "24-Point Star", EvalOrder = 95, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 96, DisplayName = "32-Point Star", EvalOrder = 96, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // In the image table the ribbons (97–100) come after ids 147–150 at indexes 80–83,
            // although this list adds 147–150 much later.
            defaultSymbolList.Add(new Symbol { SymbolId = 97, DisplayName = "Up Ribbon", EvalOrder = 97, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
            defaultSymbolList.Add(new Symbol { SymbolId = 98, DisplayName = "Down Ribbon", EvalOrder = 98, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 99, DisplayName = "Curved Up Ribbon", EvalOrder = 99, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 100, DisplayName = "Curved Down Ribbon", EvalOrder = 100, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
            defaultSymbolList.Add(new Symbol { SymbolId = 101, DisplayName = "Vertical Scroll", EvalOrder = 101, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 102, DisplayName = "Horizontal Scroll", EvalOrder = 102, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 103, DisplayName = "Wave", EvalOrder = 103, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // Double Wave, id 104, is the upper bound of GetShapeBlockGroup's group 4.
            defaultSymbolList.Add(new Symbol { SymbolId = 104, DisplayName = "Double Wave", EvalOrder = 104, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });

            //callout shapes
            defaultSymbolList.Add(new Symbol { SymbolId = 105, DisplayName = "Rectangular Callout", EvalOrder = 105, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
            // In the callouts, EvalOrder matches SymbolId only up to 109. After that the ids skip
            // 110, 117, 118 and 121 while EvalOrder keeps counting by one.
            defaultSymbolList.Add(new Symbol { SymbolId = 106, DisplayName = "Rounded Rectangular Callout", EvalOrder = 106, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 107, DisplayName = "Oval Callout", EvalOrder = 107, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 108, DisplayName = "Cloud Callout", EvalOrder = 108, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // Callout 1 is the only callout with a Prefix (CO) and a keyword (NOTE).
            defaultSymbolList.Add(new Symbol { SymbolId = 109, DisplayName = "Callout 1", EvalOrder = 109, Prefix = "CO", Keywords = "NOTE", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // Id and EvalOrder separate here: id 111 has EvalOrder 110, so sorting by one field no
            // longer matches sorting by the other.
            defaultSymbolList.Add(new Symbol { SymbolId = 111, DisplayName = "Callout 3", EvalOrder = 110, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 112, DisplayName = "Callout 4", EvalOrder = 111, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 113, DisplayName = "Callout 1 Accent", EvalOrder = 112, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 114, DisplayName = "Callout 2 Accent", EvalOrder = 113, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 115, DisplayName = "Callout 3 Accent", EvalOrder = 114, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 116, DisplayName = "Callout 4 Accent", EvalOrder = 115, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // Ids 117 and 118 are skipped before this entry, and 121 after the next one; none of
            // the three has a default record or an image.
            defaultSymbolList.Add(new Symbol { SymbolId = 119, DisplayName = "Callout 3 No Border", EvalOrder = 116, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 120, DisplayName = "Callout 4 No Border", EvalOrder = 117, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 122, DisplayName = "Callout 2 Border and Accent", EvalOrder = 118, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 123, DisplayName = "Callout 3 Border and Accent", EvalOrder = 119, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // Id 124 with EvalOrder 120 ends the callout range that GetShapeBlockGroup maps to 3.
            defaultSymbolList.Add(new Symbol { SymbolId = 124, DisplayName = "Callout 4 Border and Accent", EvalOrder = 120, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 

            //additional shapes
            defaultSymbolList.Add(new Symbol { SymbolId = 141, DisplayName = "Diagonal Stripe", EvalOrder = 121, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // Every additional-shape id lies outside GetShapeBlockGroup's four ranges, so each
            // gets group 5.
            defaultSymbolList.Add(new Symbol { SymbolId = 142, DisplayName = "Pie Three-Quarters", EvalOrder = 122, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
            // Id 143 has no value in the image table, so GetSymbolImageIndex returns 0 for it, the
            // same index as Process.
            defaultSymbolList.Add(new Symbol { SymbolId = 143, DisplayName = "Trapezoid2", EvalOrder = 123, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 144, DisplayName = "Decagon", EvalOrder = 124, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 145, DisplayName = "Heptagon", EvalOrder = 125, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 146, DisplayName = "Dodecagon", EvalOrder = 126, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // Ids 147–150 are added here with EvalOrder 127–130, while the image table places them
            // among the stars and banners.
            defaultSymbolList.Add(new Symbol { SymbolId = 147, DisplayName = "6-Point Star", EvalOrder = 127, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 148, DisplayName = "7-Point Star", EvalOrder = 128, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 149, DisplayName = "10-Point Star", EvalOrder = 129, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 150, DisplayName = "12-Point Star", EvalOrder = 130, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // The corner rectangles do not follow id order in the image table: 151–153 are at
            // indexes 139–141, 154 at 138, and 155–157 at 135–137.
            defaultSymbolList.Add(new Symbol { SymbolId = 151, DisplayName = "Round Single Corner Rectangle", EvalOrder = 131, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 152, DisplayName = "Round Same Side Corner Rectangle", EvalOrder = 132, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 153, DisplayName = "Round Diagonal Corner Rectangle", EvalOrder = 133, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 154, DisplayName = "Snip and Round Single Corner Rectangle", EvalOrder = 134, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 155, DisplayName = "Snip Single Corner Rectangle", EvalOrder = 135, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 156, DisplayName = "Snip Same Side Corner Rectangle", EvalOrder = 136, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 157, DisplayName = "Snip Diagonal Corner Rectangle", EvalOrder = 137, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // Frame and Half Frame (158, 159) are at image indexes 130 and 131, after Teardrop and
            // Chord, whose ids are higher.
            defaultSymbolList.Add(new Symbol { SymbolId = 158, DisplayName = "Frame", EvalOrder = 138, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 159, DisplayName = "Half Frame", EvalOrder = 139, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 160, DisplayName = "Teardrop", EvalOrder = 140, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 161, DisplayName = "Chord", EvalOrder = 141, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 162, DisplayName = "L-Shape", EvalOrder = 142, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true });
            // Plus through Not Equal (163–168) are the one run where image order follows id order,
            // at indexes 142–147.
            defaultSymbolList.Add(new Symbol { SymbolId = 163, DisplayName = "Plus", EvalOrder = 143, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 164, DisplayName = "Minus", EvalOrder = 144, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 165, DisplayName = "Multiply", EvalOrder = 145, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 166, DisplayName = "Divide", EvalOrder = 146, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 167, DisplayName = "Equal", EvalOrder = 147, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            defaultSymbolList.Add(new Symbol { SymbolId = 168, DisplayName = "Not Equal", EvalOrder = 148, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 
            // Cloud, id 179, is the only default id above 168 and the last entry, with EvalOrder
            // 149. Its image index is 134.
            defaultSymbolList.Add(new Symbol { SymbolId = 179, DisplayName = "Cloud", EvalOrder = 149, Prefix = "", Keywords = "", Width = 8, Height = 2, StyleId = 2, IsCustom = false, IsAdmin = false, IsScope = false, IsLocked = false, DefaultText = "", CustomProperties = "", IsActive = true }); 

            // The caller gets a new list on each call, so changing it does not alter what the next
            // call returns.
            return defaultSymbolList;
        }
    }
}
