using System.Text;
using System.IO;


namespace ProEditor.Model
{
    public class CsvFileWriter : StreamWriter
    {
        /// <summary>
        /// The stream overload writes wherever the stream is positioned.
        /// </summary>
        public CsvFileWriter(Stream stream)
            : base(stream)
        {
        }

        /// <summary>
        /// The filename overload creates the file, or overwrites an existing one.
        /// </summary>
        public CsvFileWriter(string filename)
            : base(filename)
        {
        }

        /// <summary>
        /// Writes a single row to a CSV file.
        /// </summary>
        /// <param name="row">The row to be written</param>
        public void WriteRow(CsvRow row)
        {
            StringBuilder builder = new StringBuilder();

            bool firstColumn = true;
            foreach (string value in row)
            {
                // Add separator if this isn't the first value
                if (!firstColumn)
                    builder.Append(',');
                // Values are joined in list order, for example "a","b","c" gives a,b,c; a value
                // containing a comma, quote or line break is quoted. An empty row writes an empty line.
                if (value != null && value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) != -1)
                    builder.AppendFormat("\"{0}\"", value.Replace("\"", "\"\""));
                else
                    builder.Append(value);
                firstColumn = false;
            }
            row.LineText = builder.ToString();
            WriteLine(row.LineText);
        }
    }
}
