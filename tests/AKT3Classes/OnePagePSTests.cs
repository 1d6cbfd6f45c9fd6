/*
 * Checks OnePagePS layout on an 800 by 1100 page with margins of 50 left and right and 100 top and
 * bottom. ResetSizes gives every child the 700-wide content width. The fixed header gets a height
 * of 100 and the percent child 500. The auto-sized footer gets the remaining 300 of the 900-high
 * content area. ResetPositions then stacks the children from the top margin, at y 100, 200 and
 * 700.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ELNEDOR.PrintLib;
using Xunit;

namespace Tests.AKT3Classes
{
    public class OnePagePSTests
    {
        [Fact]
        public void Strona_DzieciBezwzgledneProcentoweIAutomatyczne()
        {
            var stala = new PrintSquare("nagłówek") { Size = new SizeF(0, 100), HeightSizeType = SizeType.Absolute, WidthSizeType = SizeType.AutoSize };
            var procent = new PrintSquare("treść") { HeightSizeType = SizeType.Percent, PercentHeight = 50, WidthSizeType = SizeType.AutoSize };
            var reszta = new PrintSquare("stopka") { HeightSizeType = SizeType.AutoSize, WidthSizeType = SizeType.AutoSize };
            var strona = new OnePagePS("A4", new[] { stala, procent, reszta }) { Size = new SizeF(800, 1100), PageMargins = new Margins(50, 50, 100, 100) };

            strona.ResetSizes();
            strona.ResetPositions();

            Assert.Equal(new SizeF(700, 100), stala.Size);
            Assert.Equal(new SizeF(700, 500), procent.Size);
            Assert.Equal(new SizeF(700, 300), reszta.Size);
            Assert.Equal(new[] { new PointF(50, 100), new PointF(50, 200), new PointF(50, 700) }, new[] { stala.Poz, procent.Poz, reszta.Poz });
        }
    }
}
