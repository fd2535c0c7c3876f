/*
 * Reads a CSV resource embedded in the executing assembly into rows of trimmed text fields,
 * returning null if the resource is missing or reading fails.
 */
using System.Text;
using System.Windows;

namespace ActLibrary
{
    public class CsvReaderBasic
    {
        public static List<List<string>> ReadCsv(string filePath)
        {
            List<List<string>> data = [];

            try
            {
                // 埋め込みリソースのストリームを直接開く
                using (Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(filePath)!)
                {
                    // GetManifestResourceStream gives null for an unknown resource name, so
                    // callers get null here rather than an empty list.
                    if (stream == null) return null!;

                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        // Lines split only on Environment.NewLine, and blank lines are dropped.
                        string[] lines = reader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string line in lines)
                        {
                            if (string.IsNullOrWhiteSpace(line))
                                continue;
                            // Blank fields are removed, so "a, ,c" becomes [a, c] and rows can
                            // differ in length.
                            string[] fields = line.Split(',').Select(field => field.Trim())
                                                               .Where(field => !string.IsNullOrWhiteSpace(field))
                                                               .ToArray();
                            data.Add(fields.ToList());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box, and then null is returned.
                _ = MessageBox.Show($"{Properties.Resources.ACTL_CS_00007}\n{Properties.Resources.ACTL_CS_00008} {ex.Message}",
                                    Properties.Resources.ACTL_CS_00001,
                                    MessageBoxButton.OK,
                                    MessageBoxImage.Error);
                return null!;
            }
            return data;
        }
    }
}
