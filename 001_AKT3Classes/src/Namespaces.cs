// Przestrzenie nazw, które pliki importują (using), choć jeszcze nic z nich nie biorą.

namespace AKT3.Properties
{
}

namespace NotarisAPI.DataModels
{
}
