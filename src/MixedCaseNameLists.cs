/*
 * Serializable holder for mixed-case given names, surnames and suffixes. Each list stays null
 * until set.
 */
using System;
using System.Collections.Generic;

namespace Valsavo
{
    [Serializable]
    public class MixedCaseNameLists
    {
        #region Public properties

        public List<string> GivenNames { get; set; }
        public List<string> Surnames { get; set; }
        public List<string> Suffixes { get; set; }

        #endregion
    }
}
