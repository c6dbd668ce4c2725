/*
 * Declares a single-method contract for writing one trace message line.
 */
namespace FusionCharts.WebParts
{
    public interface ITrace
    {
        void TraceLine(string msg);
    }
}
