using System;
using System.Collections.Generic;

namespace FusionCharts.WebParts
{
    /// <summary>
    /// Parallel-list store of chart points: one label per position, with a y list and optionally a
    /// count list at the same index.
    /// </summary>
    public class Plots
    {
        private int _nSeries;

        private List<string> _xArray = new List<string>();
        /// <summary>
        /// Each inner list holds one value per series, so its length must equal _nSeries.
        /// </summary>
        private List<List<double>> _yArray = new List<List<double>>();
        /// <summary>
        /// Filled only by AddWithCounts, so after any plain Add its indexes no longer line up with
        /// _xArray.
        /// </summary>
        private List<List<double>> _yctArray = new List<List<double>>();

        public Plots(int nseries)
        {
            this._nSeries = nseries;
        }

        public void Add(string x, List<Double> yvalues)
        {
            // Validate before adding anything, so a rejected point leaves all lists unchanged.
            this.CheckPoint(x, yvalues, "Plots.Add");
            this._xArray.Add(x);
            this._yArray.Add(yvalues);
        }

        public void AddWithCounts(string x, List<Double> yvalues, List<Double> yctvalues)
        {
            this.CheckPoint(x, yvalues, "Plots.Add");
            // Both lists are checked before any list is touched; a failure in either adds nothing.
            this.CheckPoint(x, yctvalues, "Plots.Add");
            this._xArray.Add(x);
            this._yArray.Add(yvalues);
            this._yctArray.Add(yctvalues);
        }

        private void CheckPoint(string x, List<Double> yvalues, string method)
        {
            // Example: with 3 series, a point carrying 2 values throws here.
            if (yvalues.Count != this._nSeries)
            {
                throw new Exception(
                    string.Format("{0}: Wrong number data points ({1} should be {2}) for x value {3}",
                    method, yvalues.Count, this._nSeries, IfNull(x, "<null>")));
            }
        }

        private static String IfNull(String x, String defval)
        {
            return x == null ? defval : x;
        }

        /// <summary>
        /// Return x values at a given position
        /// </summary>
        public string GetX(int pos)
        {
            return this._xArray[pos].ToString();
        }

        /// <summary>
        /// Return y values for a given position
        /// </summary>
        public List<double> GetY(int pos)
        {
            string xval = this._xArray[pos];
            List<double> yval = this._yArray[pos];
            // Re-checks on read because the caller may have changed the list after adding it.
            CheckPoint(xval, yval, "Plots.GetY");
            return yval;
        }

        /// <summary>
        /// Return y count values for a given position
        /// </summary>
        public List<double> GetYct(int pos)
        {
            // Index comes from _xArray, but _yctArray is shorter if Add was ever used, and then
            // this indexer can throw.
            string xval = this._xArray[pos];
            List<double> yval = this._yctArray[pos];
            CheckPoint(xval, yval, "Plots.GetYct");
            return yval;
        }

        /// <summary>
        /// See if sample contain x point already
        /// </summary>
        public bool Contains(string x)
        {
            return this._xArray.Contains(x);
        }

        /// <summary>
        /// Get the index of a given x value in the sample 
        /// </summary>
        public int XIndexOf(string x)
        {
            if (this._xArray.Contains(x))
            {
                // Returns the first match when the same label was added more than once.
                return this._xArray.IndexOf(x);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Get the number of x value in this sample 
        /// </summary>
        public int Count()
        {
            return this._xArray.Count;
        }
    }
}
