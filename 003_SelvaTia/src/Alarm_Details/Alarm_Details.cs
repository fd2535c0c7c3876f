// Placeholder: the alarm details page's content is not part of this code. This class holds only
// what App, MainWindow and Home call, so that the start compiles.
using System.Windows.Controls;

namespace Alarm_Details
{
    public class Alarm_Details : UserControl
    {
        public void Initialize(Common.AppEnvironment env)
        {
        }

        public static class AlarmDataStore
        {
            public static void Load()
            {
            }
        }
    }
}
