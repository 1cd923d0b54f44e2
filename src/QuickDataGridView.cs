/*
 * DataGridView that turns on double buffering when it is constructed.
 */
using System.Windows.Forms;

namespace IC_Manager_Ver_2
{
    public class QuickDataGridView : DataGridView
    {
        public QuickDataGridView()
        {
            DoubleBuffered = true;
        }
    }
}
