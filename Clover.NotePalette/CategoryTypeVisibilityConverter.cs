/*
 * Turns a CategoryType into a Visibility for WPF bindings. The string parameter "0", "1" or "2"
 * picks one category, and the element is Visible when the value matches it and Hidden otherwise,
 * so it keeps its layout space.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Pellafen.Clover.NotePalette
{
	[ValueConversion(typeof(CategoryType), typeof(Visibility))]
	public class CategoryTypeVisibilityConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			CategoryType categoryTypeValue = (CategoryType)value;
			string paramIndex = parameter as string;
			if(null != paramIndex)
			{
				switch(paramIndex)
				{
					case "0":
						return (categoryTypeValue == CategoryType.NormalDotted) ? Visibility.Visible : Visibility.Hidden;
					case "1":
						return (categoryTypeValue == CategoryType.DoubleDotted) ? Visibility.Visible : Visibility.Hidden;
					case "2":
						return (categoryTypeValue == CategoryType.TripletSextuplet) ? Visibility.Visible : Visibility.Hidden;
				}
			}

			// Any parameter other than those three strings, including null, ends here.
			throw new ArgumentException();
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The binding is one-way; any write-back throws.
			throw new NotSupportedException();
		}
	}
}
