using System.Drawing.Printing;
using System.ComponentModel;

namespace ELNEDOR.PrintLib
{
	/// <summary>
	/// Квадрат печатного документа: позволяет печатать на двух 
	/// страницах одновременно
	/// </summary>
	[TypeConverter(typeof(OnePagePSConverter))]
	public class ABPagePS : OnePagePS
	{
		public PrintSquare PageA;
		public PrintSquare PageB;
		
		/// <summary>
		/// Устанавливаем высоту сразу для двух страниц
		/// </summary>
		public override float Height
		{
			get
			{
				// Both size getters read PageA, so PageA must be set before they are used.
				return PageA.Height;
			}
			set
			{
				// The setter keeps the base size and both pages equal; PageA and PageB must not be
				// null.
				base.Height = value;
				//Устанавливаем для страниц соразмерный размер
				PageA.Height = value;
				PageB.Height = value;
			}
		}

		public override float Width
		{ 
			get
			{
				return PageA.Width;
			}
			set
			{
				base.Width = value;
				//Устанавливаем ширину
				PageA.Width = value;
				PageB.Width = value;
			}
		}
		/// <summary>
		/// Поля для страницы. Они синхронизируются с полями страниц
		/// внутри печатного квадрата.
		/// </summary>
		new public Margins PageMargins
		{
			get
			{
				// The getter returns this block's own margins, which the setter never changes.
				return base.PageMargins;
			}
			// Each page gets its own copy, so a later change to one page's margins leaves the
			// other alone; both pages must be OnePagePS or the cast throws.
			set
			{
				((OnePagePS)PageA).PageMargins = (Margins)value.Clone();
				((OnePagePS)PageB).PageMargins = (Margins)value.Clone();
			}
		}

		/// <summary>
		/// Конструктор.
		/// </summary>
		public ABPagePS()
			: base("ABPagePS")
		{
			//внутреннее имя - типа документа - двусторонний лист
			//с автоматическим разделением страниц
			SquareType = PrintLib.SquareType.PagesAB;				
		}

		/// <summary>
		/// Рассчитываем размеры для вложенных страниц.
		/// </summary>
		public override void ResetSizes()
		{
			//Рассчитываем размеры для страниц.
			PageA.ResetSizes();			
			// Only the two pages are sized; the base layout of this block's own children is
			// skipped.
			PageB.ResetSizes();
		}


		/// <summary>
		/// Расчет позиций страниц.
		/// </summary>
		public override void ResetPositions()
		{
			//Рассчитываем позиции для страниц.
			PageA.ResetPositions();			
			PageB.ResetPositions();
		}
	}
}
