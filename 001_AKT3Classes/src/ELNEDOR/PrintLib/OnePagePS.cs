using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ELNEDOR.PrintLib
{
	/// <summary>
	/// Квадрат печатного документа: полный лист А4 с автоматическими
	/// подогнанными полями. Класс предполагает, что в поле
	/// Childrens теперь будут лежать его дети.
	/// </summary>
	[TypeConverter(typeof(OnePagePSConverter))]
	public class OnePagePS : PrintSquare
	{
		Margins pageMargins;

		/// <summary>
		/// Поля страницы в формате Margins.
		/// </summary>
		[Category("Properties")]
		[DefaultValue(typeof(string),"")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Margins PageMargins
		{
			get
			{
				return pageMargins;
			}
			set
			{
				pageMargins = value;

			}

		}

		/// <summary>
		/// Конструктор
		/// </summary>
		public OnePagePS()
			: this("OnePagePS")
		{
		}


		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="name">Имя печатного квадрата</param>		
		public OnePagePS(string name)
			: base(name)
		{
			//внутреннее имя - типа документа -полнофункциональный лист
			SquareType = PrintLib.SquareType.OnePage;
			//Создаем поля по умолчанию.
			pageMargins = new Margins(100, 100, 100, 100);
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="name">Имя печатного квадрата</param>		
		/// <param name="ps">Список вложенных печатных квадратов</param>		
		public OnePagePS(string name,PrintSquare[] ps)
			: this(name)
		{ Childrens.AddRange(ps); }

		#region Расчет размеров

		/// <summary>
		/// Расчет размеров дочерних печатных квадратов.
		/// </summary>
		public override void ResetSizes()
		{
			//Определим аддитивные размеры
			float hchild = 0;
			float wchild = 0;

			foreach (PrintSquare p in Childrens)
			{
				if (this.ChildrenArrange == ContainersChildrensArrangment.Columns)
				{
					if (p.WidthSizeType == SizeType.Absolute)
					{
						// The running total before this child, so an overflowing child is cut to
						// the width still left, e.g. Width 800, total 600, child 300 gives 200.
						float oldwchild = wchild;
						wchild += p.Width;

						if (wchild > this.Width)
						{
							p.Width = Width - oldwchild;
						}
					}

					// In columns the tallest child sets the used height; rows mirror this for
					// width below.
					if (hchild < p.Height)
						hchild = p.Height;

				}
				else
				{
					if (p.HeightSizeType == SizeType.Absolute)
					{
						float oldhchild = hchild;
						hchild += p.Height;

						// Same clipping along Y: a child that would pass Height gets only what
						// remains.
						if (hchild > Height)
						{							
							p.Height = Height - oldhchild;
						}
					}

					if (wchild < p.Width)
						wchild = p.Width;

				}
			}

			//Проверяем, что у нас есть еще место.
			if (hchild < Height && wchild < Width)
			{
				
				//Получаем количество свободных пикселов по 
				//оси Y и X
				float FreePixelsY = Height - hchild;
				float FreePixelsX = Width - wchild;

				//Сколько всего было распределено процентов?
				float TotalHeightPercents = 0;

				float TotalWidthPercents = 0;
				
				foreach (PrintSquare p in Childrens)
				{
					if (p.HeightSizeType == SizeType.Percent)
					{
						float old = TotalHeightPercents;
						TotalHeightPercents += p.PercentHeight;
						if (TotalHeightPercents > 100)
						{
							// Percents are capped at 100 in total; a child that would pass it
							// keeps the remainder, e.g. 70 then 50 leaves the second at 30.
							p.PercentHeight = (int)(100 - old);
							TotalHeightPercents = 100;
						}

						// Percent sizes share only the space left after absolute sizes, e.g. 400
						// free at 25 percent gives 100.
						p.Height = FreePixelsY * p.PercentHeight / 100;
						hchild += p.Height;
						
					}

					if (p.WidthSizeType == SizeType.Percent)
					{
						float old = TotalWidthPercents;
						TotalWidthPercents += p.PercentWidth;
						if (TotalWidthPercents > 100)
						{
							p.PercentWidth = (int)(100 - old);
							TotalWidthPercents = 100;
						}
						
						p.Width = FreePixelsX * p.PercentWidth / 100;
						wchild += p.Width;
                    }
                }

			}

			// AutoSize children split what is left once margins and fixed and percent sizes are
			// taken out.
			int FreeHeightCounter = 0;
			int FreeWidthCounter = 0;
			for (int i = 0; i < Childrens.Count; i++)
			{
				if (Childrens[i].HeightSizeType == SizeType.AutoSize)
					FreeHeightCounter++;
				if (Childrens[i].WidthSizeType == SizeType.AutoSize)
					FreeWidthCounter++;
			}


			if (FreeHeightCounter > 0)
			{
				float bigHeight;
                if (ChildrenArrange == ContainersChildrensArrangment.Columns)
                {
                    // In columns every AutoSize child takes the full height inside the margins
                    // rather than a share.
                    bigHeight = Height - PageMargins.Top - PageMargins.Bottom;
                }
                else
                {
                    // In rows the leftover height is divided evenly; it can turn negative if fixed
                    // sizes already pass the margins.
                    bigHeight = (Height - PageMargins.Top - PageMargins.Bottom - hchild) / FreeHeightCounter;
                }

                for (int i = 0; i < Childrens.Count; i++)
                {
                    if (Childrens[i].HeightSizeType == SizeType.AutoSize)
                        Childrens[i].Height = bigHeight;
                }
            }

            if (FreeWidthCounter > 0)
            {
                float bigWidth;
                if (ChildrenArrange == ContainersChildrensArrangment.Columns)
                {
                    bigWidth = (Width - PageMargins.Left - PageMargins.Right - wchild) / FreeWidthCounter;
                }
                else
                {
                    bigWidth = (Width - PageMargins.Left - PageMargins.Right);
                }

                for (int i = 0; i < Childrens.Count; i++)
                {
                    if (Childrens[i].WidthSizeType == SizeType.AutoSize)
                        Childrens[i].Width = bigWidth;
                }
            }

            // Рекурсивно вызываем для дочерних элементов, у которых есть свои дети.

            foreach (PrintSquare p in Childrens)
            {
                // Children are sized only after this block has set their own size, so they split
                // correct space.
                if (p.Childrens.Count > 0)
                {
                    p.ResetSizes();
                }
            }
        }


		/// <summary>
		/// Расчет позиций.
		/// </summary>
		public override void ResetPositions()
		{
			//Точка появления всегда смещена на размер полей
			this.Poz.X = (float)PageMargins.Left;
			// Children are placed from the top-left margin corner, and the size shrinks by the
			// margins before the base places them.
			this.Poz.Y = (float)PageMargins.Top;
			// The full size is kept and put back after the base has placed the children.
			SizeF fullSize = Size;
			this.Size = new SizeF(Size.Width - PageMargins.Left - PageMargins.Right, Size.Height - PageMargins.Top - PageMargins.Bottom);

			base.ResetPositions();
			this.Size = fullSize;
		}
		#endregion
	}
}
