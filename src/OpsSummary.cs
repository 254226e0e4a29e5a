using System.Windows.Forms;

using Valsavo.Ribbon;

namespace Valsavo {
    public static class OpsSummary {
    }
}
