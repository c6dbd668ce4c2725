/*
 * Two enumerations of chart type names: ChartType holds twenty-two and ChartTypeRestricted a
 * subset of nine, each of whose names also appears in ChartType.
 */
namespace FusionCharts.WebParts
{
    public enum ChartType { FCF_Area2D
                          , FCF_Bar2D
                          , FCF_Candlestick
                          , FCF_Column2D
                          , FCF_Column3D
                          , FCF_Doughnut2D
                          , FCF_Funnel
                          , FCF_Gantt
                          , FCF_Line
                          , FCF_MSArea2D
                          , FCF_MSBar2D
                          , FCF_MSColumn2D
                          , FCF_MSColumn2DLineDY
                          , FCF_MSColumn3D
                          , FCF_MSColumn3DLineDY
                          , FCF_MSLine
                          , FCF_Pie2D
                          , FCF_Pie3D
                          , FCF_StackedArea2D
                          , FCF_StackedBar2D
                          , FCF_StackedColumn2D
                          , FCF_StackedColumn3D
    };

    public enum ChartTypeRestricted
    {
        /// <summary>
        /// Values follow declaration order, so they differ from ChartType's (FCF_Line is 6 here but
        /// 8 there); convert between the enums by name, not by integer cast.
        /// </summary>
        FCF_Area2D
        , FCF_Bar2D
        , FCF_Column2D
        , FCF_Column3D
        , FCF_Doughnut2D
        , FCF_Funnel
        , FCF_Line
        , FCF_Pie2D
        , FCF_Pie3D
    };
}
