/*
 * Serializable holder for lists of titles, female and male given names, and surnames. Each list is
 * null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Valsavo
{
    [Serializable]
    public class CommonNameLists
    {
        #region Public properties

        public List<string> Titles { get; set; }
        public List<string> FemaleGivenNames { get; set; }
        public List<string> MaleGivenNames { get; set; }
        public List<string> Surnames { get; set; }

        #endregion
    }
}
