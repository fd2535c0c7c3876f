using ActLibrary;
using ActLibrary.DetailSelection;
using System;
using System.CodeDom;
using System.Data;
using System.Linq;
using System.Reflection.Metadata;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;

namespace ACT_Selection.Rod
{
	/// <summary>
	/// Rod_Selection.xaml の相互作用ロジック
	/// </summary>
	public partial class Rod_Selection : UserControl
	{
		/// <summary>
		/// データグリッドの列ヘッダにCaptionを表示させる設定
		/// </summary>
		/// <param name="dataGrid">対象データグリッド</param>
		private void EnableHeaderFromCaption(DataGrid dataGrid)
		{
			// AutoGeneratingColumnイベント捕捉
			dataGrid.AutoGeneratingColumn += (s, e) => {
				// キャスト可能性チェック
				var column = e.Column as DataGridBoundColumn;
				// Only columns that derive from DataGridBoundColumn get a header from the Caption;
				// any other generated column keeps its default header.
				if (column == null)
				{
					return;
				}

				// データソース取得
				var dg = s as DataGrid;
				// The Caption lookup needs the DataTable behind the grid, so a grid bound to
				// anything other than a DataView keeps its default headers.
				var dv = dg?.ItemsSource as DataView;
				if (dv == null)
				{
					return;
				}

				// 列名取得
				var columnName = (string)e.PropertyName;

				// 列存在チェック
				if (!dv.Table.Columns.Contains(columnName))
				{
					return;
				}

				// 制御文字無効化し、ヘッダに設定
				var caption = dv.Table.Columns[columnName].Caption ?? string.Empty;
				// After StoreColumnNameToCaption, PropertyName is a positional name such as
				// "Columns2", and its Caption holds the real name. Underscores are doubled because
				// WPF treats a single underscore in header content as an access-key marker and
				// hides it. For example, the caption "Max_Load" becomes "Max__Load" and is shown
				// as Max_Load.
				column.Header = caption.Replace("_", "__");
			};
		}

		/// <summary>
		/// データグリッドにバインドする前に、ColumnNameをCaptionに格納する処理
		/// </summary>
		/// <param name="dt">ColumnName,Captionを書き換える対象のDataTbale</param>
		/// <returns></returns>
		private DataTable StoreColumnNameToCaption(DataTable dt)
		{
			// Select is lazy, so the trailing ToArray is what makes the body run for each column.
			// The array itself is thrown away.
			Enumerable.Range(0, dt.Columns.Count).Select(i =>
			{
				// Caption must be written before the rename, because Caption falls back to
				// ColumnName when it was never set. In the reverse order the original name would
				// be lost. Example: column 2 named "Stroke" ends up with ColumnName "Columns2" and
				// Caption "Stroke".
				dt.Columns[i].Caption = dt.Columns[i].ColumnName;
				// If a column at another index is already called "ColumnsN", the new name clashes
				// with it and the DataColumnCollection throws DuplicateNameException. For example,
				// with columns "X" and "Columns0", the first rename fails.
				dt.Columns[i].ColumnName = "Columns" + i;

				return i;
			}).ToArray();

			// The table is changed in place, and the same instance is returned.
			return dt;
		}
		/// <summary>
		/// ColumnNameをCaptionに戻す処理
		/// </summary>
		/// <param name="dt">戻し対象のDataTable</param>
		/// <returns></returns>
		private DataTable RestoreColumnNameToCaption(DataTable dt)
		{
			Enumerable.Range(0, dt.Columns.Count).Select(i =>
			{
				// This reverses StoreColumnNameToCaption, for example "Columns2" back to "Stroke".
				// It depends on the captions being unchanged since then, and it leaves the Caption
				// values as they are. ToArray again forces the lazy Select to run.
				dt.Columns[i].ColumnName = dt.Columns[i].Caption;

				return i;
			}).ToArray();

			return dt;
		}




		/// <summary>
		/// Handler for the skip button. It moves to the second tab and empties the condition
		/// inputs, so the user starts again from the choice of model.
		/// </summary>
		private void SkipTempSlect_Button_Click(object sender, RoutedEventArgs e)
        {
			//タブ切り替え
			SelectionState_TabControl.SelectedIndex = 1;

			//文字の色の初期化
			TextColorInit();

            // The model list is rebuilt with exactly the two models. Clearing the items also drops
            // any previous model selection.
            View_cmb_RodCondition_Model.Items.Clear();
            View_cmb_RodCondition_Model.Items.Add("EBR");
            View_cmb_RodCondition_Model.Items.Add("GSSD2");
            // Setting SelectedIndex to -1 removes the selection but keeps each combo's items. The
            // text inputs below are emptied outright.
            View_cmb_RodCondition_Size.SelectedIndex = -1;
            View_cmb_RodCondition_MotSet.SelectedIndex = -1;
            View_cmb_RodConditions_Lead.SelectedIndex = -1;
            View_text_RodCondition_Stroke.Text = string.Empty;
            View_cmb_RodConditions_Option.SelectedIndex = -1;
            View_cmb_RodConditions_Posture.SelectedIndex = -1;
            View_cmb_RodConditions_Ctrl.SelectedIndex = -1;
            View_cmb_RodCondition_OpeMethod.SelectedIndex = -1;
            View_text_RodCondition_Position.Text = string.Empty;
            View_text_RodCondition_Velocity.Text = string.Empty;
            View_text_RodConditions_Acc.Text = string.Empty;
            View_text_RodConditions_Decc.Text = string.Empty;
            View_text_RodCondition_PressDist.Text = string.Empty;
            View_text_RodCondition_PressSpeed.Text = string.Empty;
            View_text_RodCondition_PressRate.Text = string.Empty;
            View_text_RodCondition_PressForce.Text = string.Empty;

			//DataGrid
			for(int i = 0;i < dataGrid_Payloads_Rod.Count;i++)
			{
				// In each payload row only Column2 to Column6 are set to null.
				dataGrid_Payloads_Rod[i].Column2 = null;
				dataGrid_Payloads_Rod[i].Column3 = null;
				dataGrid_Payloads_Rod[i].Column4 = null;
				dataGrid_Payloads_Rod[i].Column5 = null;
				dataGrid_Payloads_Rod[i].Column6 = null;

			}

			//コンボボックスのモデル条件が選択されているか
			if (View_cmb_RodCondition_Model.Text != "" && View_cmb_RodCondition_Size.Text != "")
            {
                // When both model and size show text, the model-dependent inputs and the move and
                // payload groups are enabled.
                EnableModelCondition(1);

                MoveGroupbox.IsEnabled = true;
                PayloadGroupbox.IsEnabled = true;
            }
            else
            {
                EnableModelCondition(0);

                // Otherwise the dependent inputs are locked and only the model combo is
                // re-enabled, so choosing a model is the one way forward.
                View_cmb_RodCondition_Model.IsEnabled = true;

                MoveGroupbox.IsEnabled = false;
                PayloadGroupbox.IsEnabled = false;
            }
            
			//ガイド有無チェックの初期化
            if ((string)View_cmb_RodCondition_Model.SelectedItem == "GSSD2")								
			{
                // The guide label depends on the model. For GSSD2 it says a guide is required; for
                // any other model it notes that the load centre position is not needed when a
                // guide is chosen.
                GuideCheckBox.Content = "";
                GuideCheckBox.Content += ("ガイドあり（※GSSD2シリーズは必ずガイドを付けて設計してください。）");

            }
            else
            {
                GuideCheckBox.Content = "";
                GuideCheckBox.Content += ("ガイドあり（※「ガイドあり」を選択した場合、負荷重心位置の入力は不要です。）");
            }
        }

        /// <summary>
        /// Returns to the first tab and leaves every input as it is.
        /// </summary>
        private void BottunTempSelectBack_Click(object sender, RoutedEventArgs e)
        {
            //タブ切り替え
            SelectionState_TabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// コードビハインドで使うモデル条件を指定したときのコンボボックスの有効の切り替え
        /// </summary>
        /// <param name="enable">1：モデル条件を入力してほしい時、0：形式条件を入力してほしい時</param>
        private void EnableModelCondition(int enable)
        {
            // Only the value 1 enables; any other value, not just 0, disables the same seven
            // controls. The model combo, the operation-method combo and the text inputs are not
            // touched here.
            if (enable == 1)
            {
                View_cmb_RodCondition_Size.IsEnabled = true;
                View_cmb_RodConditions_Posture.IsEnabled = true;
                View_cmb_RodConditions_Lead.IsEnabled = true;
                View_text_RodCondition_Stroke.IsEnabled = true;
                View_cmb_RodCondition_MotSet.IsEnabled = true;
                View_cmb_RodConditions_Ctrl.IsEnabled = true;
                View_cmb_RodConditions_Option.IsEnabled = true;
            }
            else
            {
                View_cmb_RodCondition_Size.IsEnabled = false;
                View_cmb_RodConditions_Posture.IsEnabled = false;
                View_cmb_RodConditions_Lead.IsEnabled = false;
                View_text_RodCondition_Stroke.IsEnabled = false;
                View_cmb_RodCondition_MotSet.IsEnabled = false;
                View_cmb_RodConditions_Ctrl.IsEnabled = false;
                View_cmb_RodConditions_Option.IsEnabled = false;
            }

        }
        /// <summary>
        /// Rebuilds the dependent lists when the model changes. If the model is neither EBR nor
        /// GSSD2, for example with no selection, the size list stays empty and the lead, option and
        /// posture lists keep their previous items.
        /// </summary>
        private void View_cmb_RodCondition_Model_SelectionChanged(object sender, RoutedEventArgs e)
        {
            View_cmb_RodCondition_Size.Items.Clear();

            if ((string)View_cmb_RodCondition_Model.SelectedItem == "EBR")
            {
				if (View_cmb_RodCondition_Size.Items.Contains("04") == false && View_cmb_RodCondition_Size.Items.Contains("20") == false)
				{
					View_cmb_RodCondition_Size.Items.Add("04");
					View_cmb_RodCondition_Size.Items.Add("05");
					View_cmb_RodCondition_Size.Items.Add("08");
				}

				// EBR lets the user choose whether a guide is fitted.
				GuideCheckBox.IsEnabled = true;

			}
            else if ((string)View_cmb_RodCondition_Model.SelectedItem == "GSSD2")
            {
				if (View_cmb_RodCondition_Size.Items.Contains("04") == false && View_cmb_RodCondition_Size.Items.Contains("20") == false)
				{
					View_cmb_RodCondition_Size.Items.Add("20");
					View_cmb_RodCondition_Size.Items.Add("32");
					View_cmb_RodCondition_Size.Items.Add("50");
				}

                // GSSD2 forces the guide on and locks the check box.
                GuideCheckBox.IsChecked = true;
                GuideCheckBox.IsEnabled = false;

            }
            // The size combo is enabled for any model, even when the size list stayed empty.
            View_cmb_RodCondition_Size.IsEnabled = true;

            View_cmb_RodCondition_MotSet.Items.Clear();
            if ((string)View_cmb_RodCondition_Model.SelectedItem == "EBR")
            {
                View_cmb_RodCondition_MotSet.Items.Add("ストレート");
                View_cmb_RodCondition_MotSet.Items.Add("折返し");

            }
            else if ((string)View_cmb_RodCondition_Model.SelectedItem == "GSSD2")
            {
                // The option list is emptied here and refilled further down.
                View_cmb_RodConditions_Option.Items.Clear();
                View_cmb_RodCondition_MotSet.Items.Add("ストレート");
                // GSSD2 has a single motor set, so it is preselected.
                View_cmb_RodCondition_MotSet.SelectedIndex = 0;

            }
            if ((string)View_cmb_RodCondition_Model.SelectedItem == "EBR")
            {
                View_cmb_RodConditions_Lead.Items.Clear();
                // The size list was emptied at the start of this handler, so no size is selected
                // yet and the default branch fills the leads. That gives 6 and 12 for EBR and,
                // below, 6 and 9 for GSSD2.
                switch ((string)View_cmb_RodCondition_Size.SelectedItem)
                {
                    case "04":
                        View_cmb_RodConditions_Lead.Items.Add("6");
                        View_cmb_RodConditions_Lead.Items.Add("12");

                        break;

                    case "05":
                        View_cmb_RodConditions_Lead.Items.Add("2");
                        View_cmb_RodConditions_Lead.Items.Add("5");
                        View_cmb_RodConditions_Lead.Items.Add("10");
                        View_cmb_RodConditions_Lead.Items.Add("20");

                        break;

                    case "08":
                        View_cmb_RodConditions_Lead.Items.Add("5");
                        View_cmb_RodConditions_Lead.Items.Add("10");
                        View_cmb_RodConditions_Lead.Items.Add("20");

                        break;
                    default:
                        View_cmb_RodConditions_Lead.Items.Add("6");
                        View_cmb_RodConditions_Lead.Items.Add("12");

                        break;
                }

            }

            if ((string)View_cmb_RodCondition_Model.SelectedItem == "GSSD2")
            {
                View_cmb_RodConditions_Lead.Items.Clear();
                switch ((string)View_cmb_RodCondition_Size.SelectedItem)
                {
                    case "20":
                        View_cmb_RodConditions_Lead.Items.Add("6");
                        View_cmb_RodConditions_Lead.Items.Add("9");

                        break;

                    case "32":
                    case "50":
                        View_cmb_RodConditions_Lead.Items.Add("6");
                        View_cmb_RodConditions_Lead.Items.Add("12");

                        break;
                    default:
                        View_cmb_RodConditions_Lead.Items.Add("6");
                        View_cmb_RodConditions_Lead.Items.Add("9");
                        break;
                }

            }

            // A stroke entered for the previous model is discarded.
            View_text_RodCondition_Stroke.Text = string.Empty;

            if ((string)View_cmb_RodCondition_Model.SelectedItem == "EBR")
            {
                View_cmb_RodConditions_Option.Items.Clear();
                View_cmb_RodConditions_Option.Items.Add("標準仕様");
                View_cmb_RodConditions_Option.Items.Add("二次電池仕様(P4)");


            }
            else if ((string)View_cmb_RodCondition_Model.SelectedItem == "GSSD2")
            {
                View_cmb_RodConditions_Option.Items.Clear();
                View_cmb_RodConditions_Option.Items.Add("標準仕様");
                // GSSD2 has only the standard option, so it is preselected; that selection decides
                // the control list below.
                View_cmb_RodConditions_Option.SelectedIndex = 0;

            }

            if ((string)View_cmb_RodCondition_Model.SelectedItem == "EBR")
            {
                View_cmb_RodConditions_Posture.Items.Clear();
                View_cmb_RodConditions_Posture.Items.Add("水平");
                View_cmb_RodConditions_Posture.Items.Add("壁掛け");
                View_cmb_RodConditions_Posture.Items.Add("垂直");

            }
            else if ((string)View_cmb_RodCondition_Model.SelectedItem == "GSSD2")
            {
                View_cmb_RodConditions_Posture.Items.Clear();
                View_cmb_RodConditions_Posture.Items.Add("水平");
                View_cmb_RodConditions_Posture.Items.Add("壁掛け");
                View_cmb_RodConditions_Posture.Items.Add("垂直");

            }


            // The control list follows the option selection. For GSSD2 the preselected standard
            // option gives ECMG and ECG. For EBR the option list was just rebuilt with nothing
            // selected, so the else branch leaves the control list empty.
            if ((string)View_cmb_RodConditions_Option.SelectedItem == "標準仕様")
            {
                View_cmb_RodConditions_Ctrl.Items.Clear();
                View_cmb_RodConditions_Ctrl.Items.Add("ECMG");
                View_cmb_RodConditions_Ctrl.Items.Add("ECG");

            }
            else if ((string)View_cmb_RodConditions_Option.SelectedItem == "二次電池仕様(P4)")
            {
                View_cmb_RodConditions_Ctrl.Items.Clear();
                View_cmb_RodConditions_Ctrl.Items.Add("ECG");

            }
            else
            {
                View_cmb_RodConditions_Ctrl.Items.Clear();

            }

			// Operation methods are added only when missing, so this list keeps its items and
			// selection across model changes and never gains duplicates.
			if(View_cmb_RodCondition_OpeMethod.Items.Contains("位置決め動作") == false)
			{
				View_cmb_RodCondition_OpeMethod.Items.Add("位置決め動作");
			}
			if(View_cmb_RodCondition_OpeMethod.Items.Contains("押付け動作") == false)
			{
				View_cmb_RodCondition_OpeMethod.Items.Add("押付け動作");
			}


			if ((string)View_cmb_RodCondition_Model.SelectedItem == "GSSD2")
			{
				GuideCheckBox.Content = "";
				GuideCheckBox.Content += ("ガイドあり（※GSSD2シリーズは必ずガイドを付けて設計してください。）");

			}
			else
			{
				GuideCheckBox.Content = "";
				GuideCheckBox.Content += ("ガイドあり（※「ガイドあり」を選択した場合、負荷重心位置の入力は不要です。）");

			}

			// Runs only after every list has been rebuilt, so the check sees the new state.
			CheckConditionCompleted();
        }
        // サイズの選択が変わったときに呼び出されるイベントハンドラ
        private void View_cmb_RodCondition_Size_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // サイズが選択された状態に変更する
            EnableModelCondition(1);


            // EnableModelCondition(1) above runs on any size change, even one that leaves no size
            // selected. The motor-set, lead, option, posture and control lists are then rebuilt
            // for the current model.
            if ((string)View_cmb_RodCondition_Model.SelectedItem == "EBR")
            {
                View_cmb_RodCondition_MotSet.Items.Clear();
                View_cmb_RodCondition_MotSet.Items.Add("ストレート");
                View_cmb_RodCondition_MotSet.Items.Add("折返し");
            }
            else if ((string)View_cmb_RodCondition_Model.SelectedItem == "GSSD2")
            {
                View_cmb_RodCondition_MotSet.Items.Clear();
                View_cmb_RodCondition_MotSet.Items.Add("ストレート");
                View_cmb_RodCondition_MotSet.SelectedIndex = 0;
            }

            if ((string)View_cmb_RodCondition_Model.SelectedItem == "EBR")
            {
                // Leads depend on size. EBR size 05 offers 2, 5, 10 and 20, while size 08 drops
                // the 2. GSSD2 size 20 offers 6 and 9, while 32 and 50 offer 6 and 12. An unlisted
                // or missing size gets the same leads as the smallest size of that model.
                switch ((string)View_cmb_RodCondition_Size.SelectedItem)
                {
                    case "04":
                        View_cmb_RodConditions_Lead.Items.Clear();
                        View_cmb_RodConditions_Lead.Items.Add("6");
                        View_cmb_RodConditions_Lead.Items.Add("12");
                        break;

                    case "05":
                        View_cmb_RodConditions_Lead.Items.Clear();
                        View_cmb_RodConditions_Lead.Items.Add("2");
                        View_cmb_RodConditions_Lead.Items.Add("5");
                        View_cmb_RodConditions_Lead.Items.Add("10");
                        View_cmb_RodConditions_Lead.Items.Add("20");
                        break;

                    case "08":
                        View_cmb_RodConditions_Lead.Items.Clear();
                        View_cmb_RodConditions_Lead.Items.Add("5");
                        View_cmb_RodConditions_Lead.Items.Add("10");
                        View_cmb_RodConditions_Lead.Items.Add("20");
                        break;

                    default:
                        View_cmb_RodConditions_Lead.Items.Clear();
                        View_cmb_RodConditions_Lead.Items.Add("6");
                        View_cmb_RodConditions_Lead.Items.Add("12");
                        break;
                }
            }
            else if ((string)View_cmb_RodCondition_Model.SelectedItem == "GSSD2")
            {
                switch ((string)View_cmb_RodCondition_Size.SelectedItem)
                {
                    case "20":
                        View_cmb_RodConditions_Lead.Items.Clear();
                        View_cmb_RodConditions_Lead.Items.Add("6");
                        View_cmb_RodConditions_Lead.Items.Add("9");
                        break;

                    case "32":
                    case "50":
                        View_cmb_RodConditions_Lead.Items.Clear();
                        View_cmb_RodConditions_Lead.Items.Add("6");
                        View_cmb_RodConditions_Lead.Items.Add("12");
                        break;
                    default:
                        View_cmb_RodConditions_Lead.Items.Clear();
                        View_cmb_RodConditions_Lead.Items.Add("6");
                        View_cmb_RodConditions_Lead.Items.Add("9");
                        break;
                }
            }
            if ((string)View_cmb_RodCondition_Model.SelectedItem == "EBR")
            {
                View_cmb_RodConditions_Option.Items.Clear();
                View_cmb_RodConditions_Option.Items.Add("標準仕様");
                View_cmb_RodConditions_Option.Items.Add("二次電池仕様(P4)");
            }
            else if ((string)View_cmb_RodCondition_Model.SelectedItem == "GSSD2")
            {
                View_cmb_RodConditions_Option.Items.Clear();
                View_cmb_RodConditions_Option.Items.Add("標準仕様");
                View_cmb_RodConditions_Option.SelectedIndex = 0;
            }

            if ((string)View_cmb_RodCondition_Model.SelectedItem == "EBR")
            {
                View_cmb_RodConditions_Posture.Items.Clear();
                View_cmb_RodConditions_Posture.Items.Add("水平");
                View_cmb_RodConditions_Posture.Items.Add("壁掛け");
                View_cmb_RodConditions_Posture.Items.Add("垂直");
            }
            else if ((string)View_cmb_RodCondition_Model.SelectedItem == "GSSD2")
            {
                View_cmb_RodConditions_Posture.Items.Clear();
                View_cmb_RodConditions_Posture.Items.Add("水平");
                View_cmb_RodConditions_Posture.Items.Add("壁掛け");
                View_cmb_RodConditions_Posture.Items.Add("垂直");
            }

            // For EBR the option list was just rebuilt with nothing selected, so the else branch
            // disables the control combo that was enabled at the top. Unlike the model handler, it
            // does not clear the combo, so its old items remain. For GSSD2 the preselected
            // standard option gives ECMG and ECG, and the combo stays enabled.
            if ((string)View_cmb_RodConditions_Option.SelectedItem == "標準仕様")
            {
                View_cmb_RodConditions_Ctrl.Items.Clear();
                View_cmb_RodConditions_Ctrl.Items.Add("ECMG");
                View_cmb_RodConditions_Ctrl.Items.Add("ECG");
            }
            else if ((string)View_cmb_RodConditions_Option.SelectedItem == "二次電池仕様(P4)")
            {
                View_cmb_RodConditions_Ctrl.Items.Clear();
                View_cmb_RodConditions_Ctrl.Items.Add("ECG");
                // The P4 option allows only ECG, so it is preselected.
                View_cmb_RodConditions_Ctrl.SelectedIndex = 0;
            }
            else
            {
                View_cmb_RodConditions_Ctrl.IsEnabled = false;

            }

            // Runs after the lists are rebuilt for the new size.
            CheckConditionCompleted();

        }

        // モータセットの選択が変わったときに呼び出されるイベントハンドラ
        private void View_cmb_RodCondition_MotSet_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A motor-set change rebuilds nothing; it only reruns the completeness check.
            CheckConditionCompleted();
        }

        // リードの選択が変わったときに呼び出されるイベントハンドラ
        private void View_cmb_RodCondition_Lead_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A lead change likewise only reruns the completeness check.
            CheckConditionCompleted();

        }


    }
}
