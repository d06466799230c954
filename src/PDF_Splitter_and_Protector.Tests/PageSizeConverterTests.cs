/*
 * Checks that VelleRio.PageSizeConverter maps PdfSharp page-size names to XSize values in points,
 * such as 595 by 842 for A4, and throws ArgumentException for a value outside the enumeration.
 */
using System;
using PdfSharp;
using PdfSharp.Drawing;
using Xunit;

namespace PDF_Splitter_and_Protector.Tests
{
	public class PageSizeConverterTests
	{
		[Fact]
		public void ConvertsKnownSizesAndRefusesOthers()
		{
			Assert.Equal(595, VelleRio.PageSizeConverter.ToSize(PageSize.A4).Width);
			Assert.Equal(842, VelleRio.PageSizeConverter.ToSize(PageSize.A4).Height);
			Assert.Equal(612, VelleRio.PageSizeConverter.ToSize(PageSize.Letter).Width);
			Assert.Equal(792, VelleRio.PageSizeConverter.ToSize(PageSize.Letter).Height);
			Assert.Equal(new XSize(1417, 2004), VelleRio.PageSizeConverter.ToSize(PageSize.B2));
			Assert.Equal(new XSize(433, 609), VelleRio.PageSizeConverter.ToSize(PageSize.RA5));
			Assert.Equal(new XSize(576, 756), VelleRio.PageSizeConverter.ToSize(PageSize.GovernmentLetter));
			// Casting -1 gives a PageSize that names no member, which reaches the converter's
			// refusal.
			Assert.Throws<ArgumentException>(() => VelleRio.PageSizeConverter.ToSize((PageSize)(-1)));
		}
	}
}
