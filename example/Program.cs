/*
 * Builds a Plots with two values per label and prints each label with its values by position. It
 * then prints the position of one label and shows that adding a list with the wrong number of
 * values raises an exception, whose message is printed.
 */
using System;
using System.Collections.Generic;
using FusionCharts.WebParts;

namespace WebParts.Example
{
    public class Program
    {
        public static void Main()
        {
            // Two series per label, e.g. sales and costs.
            Plots plots = new Plots(2);
            plots.Add("Jan", new List<Double> { 120, 80 });
            plots.Add("Feb", new List<Double> { 150, 95 });
            plots.Add("Mar", new List<Double> { 90, 70 });

            for (int i = 0; i < plots.Count(); i++)
            {
                Console.WriteLine("{0}: {1}", plots.GetX(i), string.Join(", ", plots.GetY(i)));
            }

            Console.WriteLine("Feb is at position {0}", plots.XIndexOf("Feb"));

            try
            {
                // One value where the Plots was built for two, so Add throws instead of storing
                // the point.
                plots.Add("Apr", new List<Double> { 100 });
            }
            catch (Exception e)
            {
                Console.WriteLine("Refused: {0}", e.Message);
            }
        }
    }
}
