// Stand-in for Microsoft.Office.Core (office.dll, Office's shared types), which Excel's object
// model returns and the add-in reads: the enums with the values Office gives them, the text
// frame of a shape, and the command bars. Only the members the add-in calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// Imitates Office's shared types for the add-in. The enums carry Office's values, but the text
    /// frame, text range and command bars are built from delegates the caller passes in rather than
    /// taken from a running Office host, so their text and heights are whatever those delegates
    /// give.
    /// </summary>
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0,
        msoCTrue = 1,
        msoTriStateMixed = -2,
        msoTriStateToggle = -3
    }

    public enum MsoShapeType
    {
        msoShapeTypeMixed = -2,
        msoAutoShape = 1,
        msoCallout = 2,
        msoChart = 3,
        msoComment = 4,
        msoFreeform = 5,
        msoGroup = 6,
        msoEmbeddedOLEObject = 7,
        msoFormControl = 8,
        msoLine = 9,
        msoLinkedOLEObject = 10,
        msoLinkedPicture = 11,
        msoOLEControlObject = 12,
        msoPicture = 13,
        msoPlaceholder = 14,
        msoTextEffect = 15,
        msoMedia = 16,
        msoTextBox = 17
    }

    public enum MsoAutoShapeType
    {
        msoShapeMixed = -2,
        msoShapeNotPrimitive = 138,
        msoShapeRectangle = 1,
        msoShapeParallelogram = 2,
        msoShapeTrapezoid = 3,
        msoShapeDiamond = 4,
        msoShapeRoundedRectangle = 5,
        msoShapeOctagon = 6,
        msoShapeIsoscelesTriangle = 7,
        msoShapeRightTriangle = 8,
        msoShapeOval = 9,
        msoShapeHexagon = 10,
        msoShapeFlowchartProcess = 61,
        msoShapeFlowchartAlternateProcess = 62,
        msoShapeFlowchartDecision = 63,
        msoShapeFlowchartData = 64,
        msoShapeFlowchartPredefinedProcess = 65,
        msoShapeFlowchartInternalStorage = 66,
        msoShapeFlowchartDocument = 67,
        msoShapeFlowchartMultidocument = 68,
        msoShapeFlowchartTerminator = 69,
        msoShapeFlowchartPreparation = 70,
        msoShapeFlowchartManualInput = 71,
        msoShapeFlowchartManualOperation = 72,
        msoShapeFlowchartConnector = 73,
        msoShapeFlowchartOffpageConnector = 74,
        msoShapeFlowchartCard = 75,
        msoShapeFlowchartPunchedTape = 76,
        msoShapeFlowchartSummingJunction = 77,
        msoShapeFlowchartOr = 78,
        msoShapeFlowchartCollate = 79,
        msoShapeFlowchartSort = 80,
        msoShapeFlowchartExtract = 81,
        msoShapeFlowchartMerge = 82,
        msoShapeFlowchartStoredData = 83,
        msoShapeFlowchartDelay = 84,
        msoShapeFlowchartSequentialAccessStorage = 85,
        msoShapeFlowchartMagneticDisk = 86,
        msoShapeFlowchartDirectAccessStorage = 87,
        msoShapeFlowchartDisplay = 88
    }

    public enum MsoShapeStyleIndex
    {
        msoShapeStyleMixed = -2,
        msoShapeStyleNotAPreset = 0,
        msoShapeStylePreset1 = 1, msoShapeStylePreset2, msoShapeStylePreset3, msoShapeStylePreset4,
        msoShapeStylePreset5, msoShapeStylePreset6, msoShapeStylePreset7, msoShapeStylePreset8,
        msoShapeStylePreset9, msoShapeStylePreset10, msoShapeStylePreset11, msoShapeStylePreset12,
        msoShapeStylePreset13, msoShapeStylePreset14, msoShapeStylePreset15, msoShapeStylePreset16,
        msoShapeStylePreset17, msoShapeStylePreset18, msoShapeStylePreset19, msoShapeStylePreset20,
        msoShapeStylePreset21, msoShapeStylePreset22, msoShapeStylePreset23, msoShapeStylePreset24,
        msoShapeStylePreset25, msoShapeStylePreset26, msoShapeStylePreset27, msoShapeStylePreset28,
        msoShapeStylePreset29, msoShapeStylePreset30, msoShapeStylePreset31, msoShapeStylePreset32,
        msoShapeStylePreset33, msoShapeStylePreset34, msoShapeStylePreset35, msoShapeStylePreset36,
        msoShapeStylePreset37, msoShapeStylePreset38, msoShapeStylePreset39, msoShapeStylePreset40,
        msoShapeStylePreset41, msoShapeStylePreset42,
        msoLineStylePreset1 = 10001, msoLineStylePreset2, msoLineStylePreset3, msoLineStylePreset4,
        msoLineStylePreset5, msoLineStylePreset6, msoLineStylePreset7, msoLineStylePreset8,
        msoLineStylePreset9, msoLineStylePreset10, msoLineStylePreset11, msoLineStylePreset12,
        msoLineStylePreset13, msoLineStylePreset14, msoLineStylePreset15, msoLineStylePreset16,
        msoLineStylePreset17, msoLineStylePreset18, msoLineStylePreset19, msoLineStylePreset20,
        msoLineStylePreset21
    }

    public enum MsoTextOrientation
    {
        msoTextOrientationMixed = -2,
        msoTextOrientationHorizontal = 1,
        msoTextOrientationUpward = 2,
        msoTextOrientationDownward = 3,
        msoTextOrientationVerticalFarEast = 4,
        msoTextOrientationVertical = 5,
        msoTextOrientationHorizontalRotatedFarEast = 6
    }

    public enum MsoZOrderCmd
    {
        msoBringToFront = 0,
        msoSendToBack = 1,
        msoBringForward = 2,
        msoSendBackward = 3,
        msoBringInFrontOfText = 4,
        msoSendBehindText = 5
    }

    public enum MsoAutoSize
    {
        msoAutoSizeMixed = -2,
        msoAutoSizeNone = 0,
        msoAutoSizeShapeToFitText = 1,
        msoAutoSizeTextToFitShape = 2
    }

    public enum MsoAppLanguageID
    {
        msoLanguageIDInstall = 1,
        msoLanguageIDUI = 2,
        msoLanguageIDHelp = 3,
        msoLanguageIDExeMode = 4,
        msoLanguageIDUIPrevious = 5
    }

    /// <summary>
    /// The text of a shape as Office 2007+ exposes it. The owner (Excel's shape) hands in how to
    /// read and write its text; the frame keeps its own wrap and auto-size settings.
    /// </summary>
    public class TextFrame2
    {
        private readonly Func<string> _getText;
        private readonly Action<string> _setText;

        public TextFrame2(Func<string> getText, Action<string> setText)
        {
            // With no delegates given, the frame reads as empty text and drops every write, unlike
            // a real shape, which keeps its text.
            _getText = getText ?? (() => string.Empty);
            _setText = setText ?? (s => { });
            WordWrap = MsoTriState.msoTrue;
            AutoSize = MsoAutoSize.msoAutoSizeNone;
        }

        public MsoTriState WordWrap { get; set; }

        /// <summary>
        /// Office resizes the shape or shrinks its text when AutoSize is changed; this stub only
        /// stores the value, as it does WordWrap, and neither one alters any text or size.
        /// </summary>
        public MsoAutoSize AutoSize { get; set; }

        public MsoTriState HasText
        {
            get { return string.IsNullOrEmpty(_getText()) ? MsoTriState.msoFalse : MsoTriState.msoTrue; }
        }

        public TextRange2 TextRange
        {
            get { return new TextRange2(_getText, _setText); }
        }
    }

    /// <summary>The text of a TextFrame2, read and written through its shape.</summary>
    public class TextRange2
    {
        private readonly Func<string> _getText;
        private readonly Action<string> _setText;

        internal TextRange2(Func<string> getText, Action<string> setText)
        {
            _getText = getText;
            _setText = setText;
        }

        public string Text
        {
            get { return _getText() ?? string.Empty; }
            set { _setText(value ?? string.Empty); }
        }
    }

    /// <summary>A bar of the host's user interface (the ribbon is the bar named "Ribbon").</summary>
    public class CommandBar
    {
        private readonly Func<int> _height;

        /// <param name="name">Name of the bar.</param>
        /// <param name="height">Reads the bar's current height in pixels from the host window.</param>
        public CommandBar(string name, Func<int> height)
        {
            Name = name;
            // A bar made without a height delegate reports 0, whereas Office reads the height from
            // the bar itself.
            _height = height ?? (() => 0);
        }

        public string Name { get; private set; }

        public int Height
        {
            get { return _height(); }
        }
    }

    /// <summary>The host's command bars, found by name or by 1-based index.</summary>
    public class CommandBars : IEnumerable
    {
        private readonly List<CommandBar> _bars = new List<CommandBar>();

        public CommandBars(IEnumerable<CommandBar> bars)
        {
            if (bars != null)
            {
                _bars.AddRange(bars);
            }
        }

        public int Count
        {
            get { return _bars.Count; }
        }

        public CommandBar this[object index]
        {
            get
            {
                if (index is string name)
                {
                    CommandBar bar = _bars.Find(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase));
                    if (bar == null)
                    {
                        throw new ArgumentException("No command bar is named '" + name + "'.");
                    }
                    return bar;
                }
                int i = Convert.ToInt32(index);
                if (i < 1 || i > _bars.Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return _bars[i - 1];
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _bars.GetEnumerator();
        }
    }
}
