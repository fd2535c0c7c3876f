namespace SelvaTia.Apl.AdressAllocation
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AdressAllocation.xaml
    /// </summary>
    public partial class AdressAllocation : System.Windows.Controls.UserControl
    {
        public AdressAllocation()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Action to handle the button calculation button.
        /// Before the calculation for the module is starting a check in the input is performed for correct entries within the range. If the data storage fails,
        /// the resulting calcualtion screen in the output screen will be cleared.
        /// After that the calculation will be triggered.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void StartCalc_Button_Click(object sender, RoutedEventArgs e)
        {
            // Storing the checked entries must come before the calculation, which works on the
            // stored data; a false result means an entry was rejected, so no calculation runs.
            if (this.inputscreen.Data_Storage() == true)
            {
                this.outputscreen.AdressAllocationCalc();
            }
            else
            {
                // Clearing the output keeps the result panel from showing a calculation from
                // earlier entries next to rejected input.
                this.outputscreen.ClearOutputScreenDisplayInformation();
            }
        }
    }
}
