/*
 * Reads a CSV file embedded in the assembly into a list of rows of trimmed string fields, showing
 * an error message and returning null when reading fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;


/// <summary>
/// UTF8のデータレイアウトが標準準拠であることが前提　
/// </summary>


namespace ActLibrary; 

public class CsvReaderBasic
{
    //リストを取得する
    public static List<List<string>> ReadCsv(string filePath)
    {
        List<List<string>> dataList = new List<List<string>>();

        try
        {
            var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream(filePath))
            {
                // Returns null without a message when no resource has that name, so callers must
                // handle null as well as an empty list.
                if (stream == null)
                {
                    // アセンブリリソースからのストリーム取得に失敗
                    return null;
                }

                using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                {
                    string fileContents = sr.ReadToEnd();
                    // Splitting on Environment.NewLine needs the resource's line endings to match
                    // the platform's; unlike the gripper calculations, the header line is kept as
                    // the first row.
                    string[] lines = fileContents.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                    // 改行毎にループ
                    foreach (string line in lines)
                    {
                        // 行が空白の場合と要素が空白の場合を除外して、リストに格納
                        if(!string.IsNullOrWhiteSpace(line))
                        {
                            // Blank fields are dropped rather than kept as empty strings, so a row
                            // with an empty cell gets shorter and later values shift left; e.g.
                            // "a, ,c" yields [a, c].
                            string[] fields = line.Split(',')
                                    .Select(field => field.Trim())
                                    .Where(field => !string.IsNullOrWhiteSpace(field))
                                    .ToArray();

                            dataList.Add(fields.ToList());
                        }                     
                    }
                }
            }

        }
        catch (Exception ex)
        {
            // Any read or decode error is shown to the user and turned into a null result.
            System.Windows.MessageBox.Show($"{Properties.Resources.ACTL_CS_00007}\n{Properties.Resources.ACTL_CS_00008} {ex.Message}", Properties.Resources.ACTL_CS_00001, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            return null;
        }

        return dataList;
    }
}

    /// <summary>
    /// 算出値のリスト
    /// </summary>
    public static class CalcValue
    {
        public static string CalcType = "";
        public static string CalcSize = "";
        public static string CalcDirection = "";
        public static string CalcLead = "";
        public static double CalcTime = 0;
        public static double CalcAccDcc = 0;
        public static double CalcSpeed = 0;
        public static double CalcPayLoad = 0;
        public static int CalcJudge = 0; //計算対象外は-1　使用可で1 使用不可で0

        //リストを結果貼付けフォームに渡すのに使う
        public static List<List<object>> CalcList = new List<List<object>>();
    }
