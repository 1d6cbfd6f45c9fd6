/*
 * Declares two PrintSquare subclasses that add no members, inheriting all base behaviour.
 */
using System.Drawing.Printing;
using System.Windows.Forms;


namespace ELNEDOR.PrintLib
{
	public class APagePS  : PrintSquare
	{

	}

	public class BPagePS : PrintSquare
	{

	}

}
