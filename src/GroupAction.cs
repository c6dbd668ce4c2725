/*
 * Lists four grouping actions; NOTHING is value 0, the enum's default.
 */
namespace FusionCharts.WebParts
{
    public enum GroupAction { NOTHING, SUM, COUNT, AVERAGE}   
}
