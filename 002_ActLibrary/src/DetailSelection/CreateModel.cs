/*
 * Turns a selected relay cable label into a cable model string, or "-" when no cable applies.
 */
using System.Windows;

namespace ActLibrary.DetailSelection
{
    public class CreateModel
    {
        /// <summary>
        /// フルモデルパネル向け中継ケーブルモデル情報作成
        /// </summary>
        /// <param name="cable"></param>
        /// <returns></returns>
        public string CreateFullmodelRelayCable(string cable)
        {
            string model = "EA-CBLME4-";
            if (cable == Properties.Resources.ACTL_CS_00374 + "(N00)")
            {
                model = "-"; //「N00」の場合はケーブルなし
            }
            else if (cable.Length > 4)
            {
                // Takes the three characters just before the last one, so a label ending in
                // "(N05)" appends "N05".
                model += cable.Substring(cable.Length - 4, 3);
            }
            else
            {
                model = "-";
            }
            return model;
        }
    }
}
