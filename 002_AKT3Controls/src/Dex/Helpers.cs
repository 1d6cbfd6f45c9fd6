using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AKT3.Controls.Dex.Helpers
{
    /// <summary>
    /// ReadOnly: komórek nie da się edytować.
    /// </summary>
    public enum GridCfg
    {
        ReadOnly
    }

    /// <summary>
    /// Jak kolumna pokazuje wartość: Text - tekst, Date - data bez godziny, Default - wg typu
    /// (wartość logiczna jako pole wyboru).
    /// </summary>
    public enum FieldType
    {
        Default,
        Text,
        Date
    }

    public static class GridViewHelpers
    {
        public static void Configure(this GridView view, GridCfg cfg)
        {
            view.OptionsBehavior.Editable = cfg != GridCfg.ReadOnly;
        }

        /// <summary>
        /// Kolumna "Lp": numer wiersza od 1.
        /// </summary>
        public static GridColumn AddColumnLp(this GridView view, int width)
        {
            var c = new GridColumn { Name = "ColLp", Caption = "Lp", FieldName = "Lp", Width = width, FixedWidth = true, AllowEdit = false, UnboundType = UnboundColumnType.Integer };
            view.Columns.Add(c);
            view.CustomUnboundColumnData += (s, e) =>
            {
                if (e.Column == c && e.IsGetData)
                    e.Value = e.ListSourceRowIndex + 1;
            };
            return c;
        }

        /// <summary>
        /// Kolumna pola fieldName. edytor - edytor komórki (null: domyślny), summary - podsumowanie
        /// w stopce (None: bez), width 0 - szerokość wg treści.
        /// </summary>
        public static GridColumn AddColumn(this GridView view, string name, string caption, object edytor, FieldType type, string fieldName,
            SummaryItemType summary, int width, bool fixedWidth, bool allowEdit, bool visible)
        {
            var c = new GridColumn
            {
                Name = name, Caption = caption, FieldName = fieldName, Width = width, FixedWidth = fixedWidth, AllowEdit = allowEdit, Visible = visible,
                FormatString = type == FieldType.Date ? "d" : null
            };
            view.Columns.Add(c);
            return c;
        }

        /// <summary>
        /// Pierwszy wybrany wiersz jako T; null, gdy nic nie wybrano albo wiersz nie jest T.
        /// </summary>
        public static T GetSelectedFirst<T>(this GridView view) where T : class
        {
            int[] wiersze = view.GetSelectedRows();
            return wiersze.Length > 0 ? view.GetRow(wiersze[0]) as T : null;
        }
    }
}
