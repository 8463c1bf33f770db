/*
 * Converts between a CategoryType value and a bool for WPF bindings. The converter parameter must
 * be one of the strings "0", "1" or "2", and it names the single category the value is compared
 * against.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Pellafen.Clover.NotePalette
{
	[ValueConversion(typeof(CategoryType), typeof(bool))]
	public class CategoryTypeIsCheckedConverter : IValueConverter
	{
		/// <summary>
		/// Returns true only when the bound value equals the category the parameter picks. For
		/// example, value DoubleDotted with parameter "1" gives true, and with "0" gives false.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			CategoryType categoryTypeValue = (CategoryType)value;
			string paramIndex = parameter as string;
			if(null != paramIndex)
			{
				switch(paramIndex)
				{
					case "0":
						return categoryTypeValue == CategoryType.NormalDotted;
					case "1":
						return categoryTypeValue == CategoryType.DoubleDotted;
					case "2":
						return categoryTypeValue == CategoryType.TripletSextuplet;
				}
			}

			// Reached when the parameter is not a string or is any other text, such as "3". A null
			// value fails earlier, at the unboxing cast.
			throw new ArgumentException();
		}

		/// <summary>
		/// Maps the parameter back to its category, so parameter "2" yields TripletSextuplet.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			var boolValue = (bool)value;
			string paramIndex = parameter as string;
			if (null != paramIndex)
			{
				switch (paramIndex)
				{
					case "0":
						return CategoryType.NormalDotted;
					case "1":
						return CategoryType.DoubleDotted;
					case "2":
						return CategoryType.TripletSextuplet;
				}
			}

			throw new ArgumentException();
		}
	}
}
