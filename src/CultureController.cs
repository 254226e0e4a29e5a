using Microsoft.Office.Interop.Excel;
using System;
using System.Linq;

namespace Valsavo
{
    /// <summary>
    /// Basic class intended to allow temporary switching the UI Culture
    /// of the process. Useful when button event code is in a different Language
    /// than the Workbook's UI language. This is a root cause of a great many
    /// errors - especially where code calls Query Methods of Workbooks and Worksheets.
    /// </summary>
    public class CultureController
    {
        private System.Globalization.CultureInfo _baseCulture;
        private System.Globalization.CultureInfo _currentCulture;

        /// <summary>
        /// Constructor: set PoolCount = 0;
        /// </summary>
        public CultureController()
        {
            PoolCount = 0;
        }
        /// <summary>
        /// Getter to return number of layers of nested set/restore 
        /// calls to SetCulture()/RestoreCulture();
        /// The sequence MUST BE set/code/restore.
        /// </summary>
        public int PoolCount { get; private set; } 

        /// <summary>
        /// Base Culture Name Getter where Control flow originates from,
        /// The "Base" culture.
        /// Returns "null" if SetCulture has not yet been called.
        /// </summary>
        public string BaseCultureName
        {
            get
            {
                if (_baseCulture == null)
                {
                    return "null";
                }
                return _baseCulture.Name;
            }
        }
        /// <summary>
        /// Current Culture Name Getter. any code that calls methods written
        /// with the UI Language assumption that their control flow is in the 
        /// same as the Excel UI Language, the Current Culture.
        /// </summary>
        public string CurrentCultureName
        {
            get
            {
                if(_currentCulture == null)
                {
                    return "null";
                }
                return _currentCulture.Name;
            }
        }
 

        /// <summary>
        /// Get the LCID of the Base Culture Info, return 0 if not available.
        /// </summary>
        public int BaseCultureLCID
        {
            get
            {
                if (_baseCulture == null)
                {
                    return 0;
                }
                return _baseCulture.LCID;
            }
        }

        /// <summary>
        /// Get the LCID of the Current Culture Info (i.e. the UI Culture).
        /// Return 0 if not available
        /// </summary>
        public int CurrentCultureLCID
        {
            get
            {
                if (_currentCulture == null)
                {
                    return 0;
                }
                return _currentCulture.LCID;
            }
        }


        /// <summary>
        /// Save the current culture value for later restoration, then form and activate a culture that 
        /// represents the UI Culture - i.e. the language expected by Excel.
        /// </summary>
        public void SetCulture()
        {
            PoolCount++;

            if(PoolCount > 1)
            {
                return;
            }

            try
            {
                if (_baseCulture == null)
                {
                    _baseCulture = System.Threading.Thread.CurrentThread.CurrentCulture;

                }
                _currentCulture = new System.Globalization.CultureInfo(XL.App.LanguageSettings[Microsoft.Office.Core.MsoAppLanguageID.msoLanguageIDUI]);
                if (_baseCulture.LCID != _currentCulture.LCID)
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = _currentCulture;
                }
               
            }
            catch (Exception exc)
            {
                Valsavo.EventLogger.LogEvent(exc);
            }
        }

        /// <summary>
        /// Restore the culture that was saved by the call to SetCulture,
        /// effectively restoring the culture of the process to it's base state.
        /// </summary>
        public void RestoreCulture()
        {
            PoolCount--;

            if (PoolCount > 0 || _baseCulture == null)
            {
                return;
            }
            try
            {
                if (_currentCulture == null || _currentCulture.LCID != _baseCulture.LCID)
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = _baseCulture;
                }
               
            }
            catch (Exception exc)
            {
                Valsavo.EventLogger.LogEvent(exc);
            }
        }

        public void PrintDiagnostics()
        {
        }

        public string GetPrintDiagnostics()
        {
            return string.Format($"Pool Count: {PoolCount}, Base Culture (name, LCID) = ({BaseCultureName}, {BaseCultureLCID}), Current Culture (name, LCID) = ({CurrentCultureName}, {CurrentCultureLCID})");
        }
    }
}
