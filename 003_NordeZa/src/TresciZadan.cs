namespace NordeZa
{
    /// <summary>
    /// The content the requests that detach properties share (kinds 2 and 3): the detached
    /// properties and the sections I-O, I-Sp, II, III and IV, each its entries followed by true,
    /// or just false.
    /// </summary>
    public interface IZadanieOdlaczenia
    {
        NieruchomoscOdlaczanaTyp[] nieruchomosciOdlaczane { get; set; }
        object[] Items { get; set; }
        object[] Items1 { get; set; }
        object[] Items2 { get; set; }
        object[] Items3 { get; set; }
        object[] Items4 { get; set; }
    }

    /// <summary>
    /// The content of a conversion request of kind 5 (subtypes 1, 2 and 4, as 3): the register
    /// and the texts of Dział I-Sp and II.
    /// </summary>
    public interface IZadanieRodzaj5
    {
        object Item { get; set; }
        string trescZadania_ISP { get; set; }
        bool dzialISpModyfikowany { get; set; }
        string trescZadania_II { get; set; }
        bool dzialIIModyfikowany { get; set; }
    }

    /// <summary>
    /// The content of a kind-6 request over several registers (subtypes 2, 3 and 5, as 1): the
    /// registers with the section and text of the entry in each.
    /// </summary>
    public interface IZadanieKsiegi
    {
        NotZadanieRodzaj6Podtyp1ZawartoscTrescTyp[] ksiegi { get; set; }
    }
}

public partial class NotZadanieRodzaj2Typ : NordeZa.IZadanieOdlaczenia { }
public partial class NotZadanieRodzaj3Typ : NordeZa.IZadanieOdlaczenia { }
public partial class NotZadanieRodzaj5Podtyp1Typ : NordeZa.IZadanieRodzaj5 { }
public partial class NotZadanieRodzaj5Podtyp2Typ : NordeZa.IZadanieRodzaj5 { }
public partial class NotZadanieRodzaj5Podtyp4Typ : NordeZa.IZadanieRodzaj5 { }
public partial class NotZadanieRodzaj6Podtyp2Typ : NordeZa.IZadanieKsiegi { }
public partial class NotZadanieRodzaj6Podtyp3Typ : NordeZa.IZadanieKsiegi { }
public partial class NotZadanieRodzaj6Podtyp5Typ : NordeZa.IZadanieKsiegi { }
