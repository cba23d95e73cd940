/*
 * Converts finite-element results to and from XML by copying them into plain mirror types that
 * XmlSerializer can handle. Serialize reshapes the two-dimensional Points and Simplexes arrays
 * into jagged arrays and copies each result column field by field before writing. Deserializer
 * reads the mirror graph and reverses both steps. The mirror exists because XmlSerializer does not
 * support multidimensional arrays.
 */
using SolviVia.Model.Results;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Synevan.Shared.Extensions;

namespace SolviVia.Data
{
    public class FemResultsXmlSerializer
    {

        public void Serialize(Stream stream, FemResults results)
        {
            var po = new FemResultsPO()
            {
                Points = results.Points.ToJaggedArray(),
                Simplexes = results.Simplexes.ToJaggedArray(),
                ElementResults = new FemResultTablePO()
                {
                    Columns = results.ElementResults.Columns.Select(c => new FemResultColumnPO() { Values = c.Values, MinValue = c.MinValue, MaxValue = c.MaxValue, ResultName = c.ResultName }).ToArray()
                }

            };

            var serializer = new XmlSerializer(po.GetType());
            serializer.Serialize(stream, po);

        }

        public FemResults Deserializer(Stream stream)
        {
            XmlSerializer ser = new XmlSerializer(typeof(FemResultsPO));
            FemResultsPO result = (FemResultsPO)ser.Deserialize(stream);

            var output = new FemResults()
            {
                Points = result.Points.ToMultiArray(),
                Simplexes = result.Simplexes.ToMultiArray(),
                ElementResults = new FemResultTable()
                {
                    Columns = result.ElementResults.Columns.Select(c => new FemResultColumn() { Values = c.Values, MinValue = c.MinValue, MaxValue = c.MaxValue, ResultName = c.ResultName }).ToList()
                }
            };

            return output;
        }



    }



    public class FemResultsPO
    {

        public FemResultTablePO ElementResults;

        public double[][] Points;
        public int[][] Simplexes;




    }

    public class FemResultTablePO
    {

        public FemResultColumnPO[] Columns;
    }
    public class FemResultColumnPO
    {
        public string ResultName;
        /// <summary>
        /// Bounds start inverted, with max at the lowest double and min at the highest. They stay
        /// so when the XML omits them, since XmlSerializer builds the object through the
        /// parameterless constructor and leaves absent fields untouched.
        /// </summary>
        public double MaxValue = double.MinValue;
        public double MinValue = double.MaxValue;
        public double[] Values = new double[] { };
        public FemResultColumnPO() { }

        public FemResultColumnPO(string name)
        {
            ResultName = name;
        }
    }


    static class Extensions
    {

        /// <summary>
        /// Copies a rectangular array into rows of equal length: a 2×3 input yields 2 arrays of 3
        /// elements each, with row x holding multiArray[x, 0..2].
        /// </summary>
        public static T[][] ToJaggedArray<T>(this T[,] multiArray)
        {
            int rows = multiArray.GetLength(0);
            int cols = multiArray.GetLength(1);
            T[][] jaggedArray = new T[rows][];

            for (int x = 0; x < rows; x++)
            {
                jaggedArray[x] = new T[cols];
                for (int y = 0; y < cols; y++)
                {
                    jaggedArray[x][y] = multiArray[x, y];
                }
            }

            return jaggedArray;
        }

        public static T[,] ToMultiArray<T>(this T[][] input)
        {

            var rows = input.Length;
            // Column count comes from the first row only. An empty input makes First throw, a
            // shorter later row throws on indexing, and a longer one is cut to this width.
            var cols = input.First().Length;


            var multiArray = new T[rows, cols];
            for (int x = 0; x < rows; x++)
                for (int y = 0; y < cols; y++)
                    multiArray[x, y] = input[x][y];

            return multiArray;

        }

    }
}
