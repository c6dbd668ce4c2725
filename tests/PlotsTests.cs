/*
 * Xunit tests pin down how Plots behaves. Values and counts are read back by the position of their
 * Add call, and label lookups report the first match. A list whose length differs from the number
 * given to the constructor is refused with an exception and nothing is added, and GetY checks the
 * length again when it reads. The last test checks that every ChartTypeRestricted name is also a
 * ChartType name.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace FusionCharts.WebParts.Tests
{
    public class PlotsTests
    {
        [Fact]
        public void Add_StoresPointsByPosition()
        {
            Plots plots = new Plots(2);
            plots.Add("Jan", new List<double> { 1, 2 });
            plots.Add("Feb", new List<double> { 3, 4 });

            Assert.Equal(2, plots.Count());
            Assert.Equal("Feb", plots.GetX(1));
            Assert.Equal(new List<double> { 1, 2 }, plots.GetY(0));
            Assert.Equal(new List<double> { 3, 4 }, plots.GetY(1));
        }

        [Fact]
        public void AddWithCounts_StoresCountsByPosition()
        {
            Plots plots = new Plots(2);
            plots.AddWithCounts("Jan", new List<double> { 10, 20 }, new List<double> { 2, 5 });

            Assert.Equal(new List<double> { 10, 20 }, plots.GetY(0));
            Assert.Equal(new List<double> { 2, 5 }, plots.GetYct(0));
        }

        [Fact]
        public void ContainsAndXIndexOf_FindLabels()
        {
            Plots plots = new Plots(1);
            plots.Add("a", new List<double> { 1 });
            plots.Add("b", new List<double> { 2 });
            // Duplicate labels are accepted, and the asserts below expect XIndexOf to report the
            // first of them.
            plots.Add("a", new List<double> { 3 });

            Assert.True(plots.Contains("b"));
            Assert.False(plots.Contains("c"));
            Assert.Equal(0, plots.XIndexOf("a"));
            Assert.Equal(1, plots.XIndexOf("b"));
            Assert.Equal(-1, plots.XIndexOf("c"));
        }

        [Theory]
        [InlineData("Mar", "Mar")]
        [InlineData(null, "<null>")]
        public void Add_RefusesWrongNumberOfValues(string label, string shown)
        {
            Plots plots = new Plots(2);
            plots.Add("Jan", new List<double> { 1, 2 });

            Exception e = Assert.Throws<Exception>(() => plots.Add(label, new List<double> { 1, 2, 3 }));

            Assert.Equal("Plots.Add: Wrong number data points (3 should be 2) for x value " + shown, e.Message);
            // The refused Add leaves the earlier point as the only one.
            Assert.Equal(1, plots.Count());
        }

        [Fact]
        public void AddWithCounts_RefusesWrongCountListAndAddsNothing()
        {
            Plots plots = new Plots(2);

            Assert.Throws<Exception>(() =>
                plots.AddWithCounts("Jan", new List<double> { 1, 2 }, new List<double> { 1 }));

            // A count list of the wrong length makes the whole call fail, so the label is not
            // stored either.
            Assert.Equal(0, plots.Count());
            Assert.False(plots.Contains("Jan"));
        }

        [Fact]
        public void GetY_RefusesListShortenedAfterAdd()
        {
            Plots plots = new Plots(2);
            List<double> values = new List<double> { 1, 2 };
            plots.Add("Jan", values);
            // The test expects GetY to notice that the caller's list was shortened after Add, so
            // Plots is expected to keep that same list object.
            values.RemoveAt(1);

            Exception e = Assert.Throws<Exception>(() => plots.GetY(0));

            Assert.StartsWith("Plots.GetY:", e.Message);
        }

        [Fact]
        public void EveryRestrictedChartTypeIsAChartType()
        {
            foreach (string name in Enum.GetNames(typeof(ChartTypeRestricted)))
            {
                // Names are compared, not numeric values, and the name is passed as the failure
                // message.
                Assert.True(Enum.IsDefined(typeof(ChartType), name), name);
            }
        }
    }
}
