/*
 * Turns a stored image file name into an ImageSource for bindings, prefixing the Imagens folder on
 * iOS and Windows Phone but using the bare name on Android; conversion back is not supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace XF_RealmDB2.ValueConverters
{
	public class StringToImagemConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var imagem = (string)value;

			return Device.OnPlatform<ImageSource>(
				iOS: ImageSource.FromFile("Imagens/" + imagem),
				Android: ImageSource.FromFile(imagem),
				WinPhone: ImageSource.FromFile("Imagens/" + imagem));
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
