// Placeholder: the ECMG current calculator page's content is not part of this code. This class
// holds only what MainWindow and Home call, so that the start compiles.
using System.Windows.Controls;

namespace ECMG_Current_Calculator
{
    public class ECMG_Current_Calculator : UserControl
    {
    }
}
