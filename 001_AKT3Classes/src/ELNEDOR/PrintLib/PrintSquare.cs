using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ELNEDOR.PrintLib
{
    public enum SquareType
    {
        OnePage,
        PagesAB
    }

    /// <summary>
    /// Układ dzieci kontenera: obok siebie (kolumny) albo jedno pod drugim (wiersze).
    /// </summary>
    public enum ContainersChildrensArrangment
    {
        Rows,
        Columns
    }

    /// <summary>
    /// Prostokąt wydruku z dziećmi: rozmiar bezwzględny, w procentach wolnego miejsca albo
    /// automatyczny (SizeType), położenie Poz na stronie.
    /// </summary>
    public class PrintSquare
    {
        /// <summary>
        /// Lewy górny róg na stronie.
        /// </summary>
        public PointF Poz;

        public PrintSquare() : this("PrintSquare")
        {
        }

        public PrintSquare(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public SquareType SquareType { get; set; }
        public ContainersChildrensArrangment ChildrenArrange { get; set; }
        public List<PrintSquare> Childrens { get; } = new List<PrintSquare>();
        public SizeF Size { get; set; }
        public SizeType WidthSizeType { get; set; } = SizeType.Absolute;
        public SizeType HeightSizeType { get; set; } = SizeType.Absolute;
        public int PercentWidth { get; set; }
        public int PercentHeight { get; set; }

        public virtual float Height
        {
            get { return Size.Height; }
            set { Size = new SizeF(Size.Width, value); }
        }

        public virtual float Width
        {
            get { return Size.Width; }
            set { Size = new SizeF(value, Size.Height); }
        }

        /// <summary>
        /// Rozmiary dzieci liczą kontenery (OnePagePS); tu tylko zejście do dzieci.
        /// </summary>
        public virtual void ResetSizes()
        {
            foreach (PrintSquare p in Childrens)
                p.ResetSizes();
        }

        /// <summary>
        /// Dzieci od Poz: w kolumnach kolejno w prawo, w wierszach kolejno w dół.
        /// </summary>
        public virtual void ResetPositions()
        {
            PointF miejsce = Poz;
            foreach (PrintSquare p in Childrens)
            {
                p.Poz = miejsce;
                if (ChildrenArrange == ContainersChildrensArrangment.Columns)
                    miejsce.X += p.Width;
                else
                    miejsce.Y += p.Height;
                p.ResetPositions();
            }
        }
    }

    /// <summary>
    /// Właściwości bloku wydruku rozwijane w siatce właściwości.
    /// </summary>
    public class OnePagePSConverter : ExpandableObjectConverter
    {
    }
}
