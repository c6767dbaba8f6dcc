/*
 * Value converters for the picker text boxes. Calendar and list converters turn text into a
 * DateTime or a ListViewItem in Convert and turn it back into a string in ConvertBack.
 * DoubleStringConverter does the reverse, normalising text in Convert and parsing a double in
 * ConvertBack. Input that cannot be converted yields either a fallback value or
 * DependencyProperty.UnsetValue.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls;

namespace CustomPicker.Utility
{
    [ValueConversion(typeof(DateTime), typeof(string))]
    public class CalendarConverter : IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            DateTime date = (DateTime)value;
            string format = parameter as string;
            // A null or empty parameter falls back to the current culture's short date format.
            if (!string.IsNullOrEmpty(format))
            { return date.ToString(format); }
            else
            {
                return date.ToShortDateString();
            }
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string text = (string)value;
            DateTime date;
            // Text that cannot be parsed, for example "abc", yields the current date and time
            // rather than failing.
            if (DateTime.TryParse(text, out date))
            { return date; }
            else
            { return DateTime.Now; }
        }
    }

    [ValueConversion(typeof(ListViewItem), typeof(string))]
    public class ListboxConveter : IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            ListViewItem item = (ListViewItem)value;
            return item.Content.ToString();
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string content = (string)value;
            ListViewItem result = new ListViewItem();
            // Null or empty text returns UnsetValue, so the binding uses its fallback instead of
            // an empty item.
            if (!string.IsNullOrEmpty(content))
            {
                result.Content = content;
                return result;
            }
            else
                return DependencyProperty.UnsetValue;
        }
    }

    [ValueConversion(typeof(double), typeof(string))]
    public class DoubleStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double result = 0;
            string val = System.Convert.ToString(value);
            // Null becomes an empty string here and is left at 0. TryParse also sets result to 0
            // on failure, so "abc" yields "0".
            if (!string.IsNullOrEmpty(val))
            {
                double.TryParse(val, out  result);
            }
            return result.ToString();

        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string text = (string)value;
            double number;
            // Unparseable text returns UnsetValue, so the binding leaves the source value
            // unchanged.
            if (double.TryParse(text, out number))
            {
                return number;
            }
            else
                return DependencyProperty.UnsetValue;
        }
    }
}
