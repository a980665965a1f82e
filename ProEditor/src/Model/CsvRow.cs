/*
 * Holds one CSV row's values in order, plus its formatted line text.
 */
using System.Collections.Generic;

namespace ProEditor.Model
{
    public class CsvRow : List<string>
    {
        public string LineText { get; set; }
    }
}
