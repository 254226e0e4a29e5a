using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;

namespace Valsavo
{
    /// <summary>
    /// POCO type to represent a symbol.
    /// </summary>
    [Serializable]
    public class Symbol : IComparable<Symbol>
    {
        public Symbol()
        {
          
        }

        /// <summary>
        /// Gets or sets the symbol id.
        /// </summary>
        /// <value>
        /// The symbol id.
        /// </value>
        public int SymbolId { get; set; }

        /// <summary>
        /// Gets or sets the symbol display text.
        /// </summary>
        /// <value>
        /// The symbol display text.
        /// </value>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the cell prop,  used for cut and paste&prefix.
        /// </summary>
        public int EvalOrder { get; set; }

        /// <summary>
        /// Gets or sets the prefix.
        /// </summary>
        /// <value>
        /// The prefix.
        /// </value>
        public string Prefix { get; set; }

        /// <summary>
        /// Gets or sets the keywords.
        /// </summary>
        /// <value>
        /// The keywords.
        /// </value>
        public string Keywords { get; set; }

        /// <summary>
        /// Gets or sets the default width of the symbol.
        /// </summary>
        /// <value>
        /// The width of the default.
        /// </value>
        public int Width { get; set; }

        /// <summary>
        /// Gets or sets the default height of the symbol.
        /// </summary>
        /// <value>
        /// The height of the default.
        /// </value>
        public int Height { get; set; }

        /// <summary>
        /// Gets or sets the default style of the symbol.
        /// </summary>
        /// <value>
        /// The style of the default.
        /// </value>
        public int StyleId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is custom.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is custom; otherwise, <c>false</c>.
        /// </value>
        public bool IsCustom { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is an administrator.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is admin; otherwise, <c>false</c>.
        /// </value>
        public bool IsAdmin { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is scope.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is scope; otherwise, <c>false</c>.
        /// </value>
        public bool IsScope { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is locked.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is locked; otherwise, <c>false</c>.
        /// </value>
        public bool IsLocked { get; set; }
        
        /// <summary>
        /// Gets or sets the default text of the symbol.
        /// </summary>
        /// <value>
        /// The default text.
        /// </value>
        public string DefaultText { get; set; }

        /// <summary>
        /// Gets or sets the custom properties for the symbol. These are stored here in a concatenated semi-structured string.
        /// </summary>
        /// <value>
        /// The custom properties.
        /// </value>
        public string CustomProperties { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this symbol is currently selected|active.
        /// </summary>
        /// <value>
        /// <c>true</c> if this  symbol is currently selected|active; otherwise, <c>false</c>.
        /// </value>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets a value not stored in XML. This indicates that properties have been modified and should be saved back to the source.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        [XmlIgnore]
        public bool IsDirty { get; set; }

        /// <summary>
        /// Compares this instance to another based on symbol id.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns></returns>
        public int CompareTo(Symbol other)
        {
            if (this.SymbolId < other.SymbolId)
            {
                return -1;
            }
            else if (this.SymbolId == other.SymbolId)
            {
                return 0;
            }
            else
            {
                 return 1;
            }
        }

        /// <summary>
        /// Gets the block group.
        /// </summary>
        /// <value>
        /// The block group.
        /// </value>
        [XmlIgnore]
        public int BlockGroup
        {
            get
            {
                int grp;

                if (this.SymbolId >= 61 && this.SymbolId <= 88)
                {
                    grp = 1;
                }
                else if (this.SymbolId >= 33 && this.SymbolId <= 60)
                {
                    grp = 2;
                }
                else if (this.SymbolId >= 105 && this.SymbolId <= 124)
                {
                    grp = 3;
                }
                else if (this.SymbolId >= 89 && this.SymbolId <= 104)
                {
                    grp = 4;
                }
                else
                {
                    grp = 5;
                }

                return grp;
            }
        }

        
    }

    /// <summary>
    /// Compares symbols by active, locked, eval order.
    /// </summary>
    public class  ActiveLockAndBlockComparer : IComparer<Symbol> 
    {
        public int Compare(Symbol a, Symbol b)
        {
            // active|favorite
            if (a.IsActive && (!b.IsActive))
            {
                return -1;
            }
            
            if ((!a.IsActive) && b.IsActive)
            {
                return 1;
            }

            // both active
            if (a.IsActive && b.IsActive)
            {
                // locked
                if (a.IsLocked && (!b.IsLocked))
                {
                    return -1;
                }
                
                if ((!a.IsLocked) && b.IsLocked)
                {
                    return 1;
                }
                
                if (a.EvalOrder == b.EvalOrder)
                {
                    return a.SymbolId.CompareTo(b.SymbolId);
                }
                else
                {
                    return a.EvalOrder.CompareTo(b.EvalOrder);
                }

            }

            //inactives
            if (a.BlockGroup < b.BlockGroup)
            {
                return -1;
            }

            if (a.BlockGroup > b.BlockGroup)
            {
                return 1;
            }
            
            return a.SymbolId.CompareTo(b.SymbolId);
        }
    }

    /// <summary>
    /// Compares symbols by block group.
    /// </summary>
    public class BlockComparer : IComparer<Symbol>
    {
        public int Compare(Symbol a, Symbol b)
        {
            if (a.BlockGroup < b.BlockGroup)
            {
                return -1;
            }

            if (a.BlockGroup > b.BlockGroup)
            {
                return 1;
            }
            
            return a.SymbolId.CompareTo(b.SymbolId);
        }
    }
}
