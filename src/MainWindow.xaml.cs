/*
 * Applies three templated text box styles to the window's boxes once InitializeComponent has
 * created them. Each style is looked up by key, and a key that is not found leaves that box with
 * its default look.
 */
using System.Windows;
using System.Windows.Controls;

namespace CustomPicker
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // The new TextBox is never added to the window's tree, so TryFindResource searches
            // past it into application and theme resources. These styles must therefore live
            // there.
            TextBox tb = new TextBox();
            Style calendarStyle = tb.TryFindResource("tbCalendarStyle") as Style;
            if (calendarStyle != null)
                textBox1.Style = calendarStyle;

            Style calculatorStyle = tb.TryFindResource("tbCalculatorStyle") as Style;
            if (calculatorStyle != null)
                textBox2.Style = calculatorStyle;

            Style tbListStyle = tb.TryFindResource("tbListStyle") as Style;
            if (tbListStyle != null)
                textBox3.Style = tbListStyle;
        }
    }
}
