/*
 * Contract for a control editing a List<T>, with a validation type string and Format rendering one
 * item as text; both properties are hidden from the designer's property grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace NotarisEKW.UserControls.Universal
{
    public interface IListUC<T>
    {
        [Browsable(false)]
        List<T> Values { get; set; }

          [Browsable(false)]
        String ValidationTyp{get;set;}

       string Format(T o);
    }
}
