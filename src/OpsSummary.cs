/*
 * Declares OpsSummary as a static class with no members.
 */
using System.Windows.Forms;


namespace Valsavo {
    public static class OpsSummary {
    }
}
