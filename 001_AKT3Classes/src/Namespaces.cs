// Przestrzenie nazw, które pliki importują (using), choć jeszcze nic z nich nie biorą.

namespace AKT3.Properties
{
}

namespace NotarisAPI.DataModels
{
}

namespace AKT3.Classes.Obj
{
}

namespace AKT3.Classes.Dialogs.Messages
{
}

namespace AKT3.Classes.Drukowanie.Reports.xml
{
}

namespace AKT3.Classes.BazaDanych
{
}

namespace AKT3.Classes.Converters
{
}

namespace B01.App.Classes
{
}

namespace DevExpress.XtraScheduler
{
}

namespace DevExpress.XtraPrinting
{
}
