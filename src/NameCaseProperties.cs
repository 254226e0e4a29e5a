namespace Valsavo
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// This class defines properties that control name casing
    /// </summary>
    [Serializable]
    public class NameCaseProperties
    {
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether name casing process only updates cells with mixed case
        /// </summary>
        public bool ProcessOnlyMixedCaps { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether any embedded 'of' is left in lower case as in 'McCarthy of Miami'
        /// </summary>
        public bool SetChildOfToLower { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the particles Al, Ben and Van are capitalized if preceded by a space on the left
        /// </summary>
        public bool CapitalizeAlBenVan { get; set; }

        /// <summary>
        /// Gets or sets a list of strings containing suffixes that should be capitalized in name casing
        /// </summary>
        public List<string> Suffixes { get; set; }

        /// <summary>
        /// Gets or sets a list of strings containing Mc and Mac exceptions
        /// </summary>
        public List<string> MacExceptions { get; set; }

        /// <summary>
        /// Gets or sets a list of strings containing particles that should be left as lower case in name casing if there is a space to the right
        /// </summary>
        public List<string> ChildOfParticles { get; set; }
        #endregion
    }
}
