/*
 * One row of the word CSV, with settable properties so CsvHelper can fill them by column.
 */
namespace Custom.Scripts
{
    public class WordCsvRecord
    {
        public string Group { get; set; }
        public string Text { get; set; }
        public string Sound { get; set; }
        public string Graphics { get; set; }
        public string Key { get; set; }

        /// <summary>
        /// Key is left out of this text form.
        /// </summary>
        public override string ToString()
        {
            return Group + ":" + Text + ":" + Sound + ":" + Graphics;
        }
    }
}
