/*
 * Carries a worksheet name, a colour and a separate HasColor flag, with no behaviour of its own.
 */
namespace Valsavo
{
    using System.Drawing;

    public class WorksheetNameColorSet
    {
        public string Name { get; set; }
        public Color Color { get; set; }
        public bool HasColor { get; set; }
    }
}
