/*
 * Single-value counterpart of IListUC: a T Value plus a validation type string, both hidden from
 * the designer's property grid.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace NotarisEKW.UserControls.Universal
{
    public interface IUC<T>
    {
        [Browsable(false)]
        T Value { get; set; }

        [Browsable(false)]
        String ValidationTyp { get; set; }

    }
}
