/*
 * Maps the notarial transaction data model (subject, addresses, business activity, natural persons
 * and ordering parties) to and from the generated Notarialna.T* classes of the TrNotarialna2 XML
 * schema. Each type pairs a ToXml* method that builds a new generated object with a FromXml*
 * method that fills the model from one, usually replacing nested members with fresh instances.
 * Codes such as country or document type are resolved into ValueDesc values through
 * GiiFDict.Notarialny.FindValueDesc. Przedmiot and OsobaFizyczna copy themselves by an XML
 * serialize/deserialize round trip, while ZleceniodawcaBase copies itself with MemberwiseClone.
 */
using AKT3.Classes.DataBase;
using AKT3.Classes.Extensions;
using AKT3.Classes.Obj;
using AKT3.Classes.TextTools;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.Xml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace AKT3.Classes.GiiF.TrNotarialna {
	/// <summary>
	/// Subject of the transaction: its value, share, type codes, VAT flags, address and the parties
	/// linked to it.
	/// </summary>
	[Disp(Name = "Przedmiot", Description = "Przedmiot.", Typ = "TDanePrzedmiotu")]
	[XmlType(Namespace = "TrNotarialna2")]
	public class Przedmiot {

		[Disp(Name = "Wartość przedmiotu", Description = "Wartość przedmiotu", Typ = "TKwotaTr")]
		public virtual decimal WartoscPrzedmiotu { get; set; }

		/// <summary>
		/// The share numerator and denominator are kept as strings and copied unchanged in both
		/// directions.
		/// </summary>
		[Disp(Name = "Zbywalny udział licznik", Description = "Zbywalny udział licznik", Typ = "TDanePrzedmiotu.ZbywanyUdzialLicznik")]
		public virtual string ZbywanyUdzialLicznik { get; set; } = "";

		[Disp(Name = "Zbywalny udział mianownik", Description = "Zbywalny udział mianownik", Typ = "TDanePrzedmiotu.ZbywanyUdzialMianownik")]
		public virtual string ZbywanyUdzialMianownik { get; set; } = "";

		/// <summary>
		/// Of the four type properties, PrzedmiotTyp is the one ToXmlPrzedmiot and FromXmlPrzedmiot
		/// convert; the A, B and C variants are not touched here.
		/// </summary>
		[Disp(Name = "Typ przedmiotu", Description = "Typ przedmiotu.", Typ = "TDanePrzedmiotu.IdSlPrzedmiotTyp")]
		public virtual ValueDesc<int> PrzedmiotTyp { get; set; } = new ValueDesc<int>();

		[Disp(Name = "Typ przedmiotu", Description = "Typ przedmiotu.", Typ = "TDanePrzedmiotu.IdSlPrzedmiotTypA")]
		public virtual ValueDesc<int> PrzedmiotTypA { get; set; } = new ValueDesc<int>();

		[Disp(Name = "Rodzaj przedmiotu", Description = "Rodzaj przedmiotu.")]
		public virtual ValueDesc<int> PrzedmiotTypB { get; set; } = new ValueDesc<int>();

		[Disp(Name = "Szczegółowy rodzaj przedmiotu", Description = "Szczegółowy rodzaj przedmiotu.")]
		public virtual ValueDesc<int> PrzedmiotTypC { get; set; } = new ValueDesc<int>();

		[Disp(Name = "Wartość przedmiotu zawiera VAT", Description = "Wartość określająca czy wartość przedmiotu uwzględnia podatek VAT czy nie", Typ = "TDanePrzedmiotu.CzyVAT")]
		public bool CzyVAT { get; set; }
		/// <summary>
		/// Radio-button index for CzyVAT, where index 0 means VAT is included. Any value above zero
		/// sets false, and zero or a negative value sets true; for example, setting 1 stores false,
		/// and the getter then returns 1.
		/// </summary>
		public int CzyVATRadioIndex {
			get {
				return CzyVAT ? 0 : 1;
			}
			set {
				CzyVAT = value > 0 ? false : true;
			}
		}

		[Disp(Name = "Oświadczenie o rezygnacji ze zwolnienia z podatku VAT", Description = "Oświadczenie o rezygnacji ze zwolnienia z podatku VAT od nieruchomości", Typ = "TDanePrzedmiotu.ZwolnienieVAT")]
		public bool ZwolnienieVAT { get; set; }

		/// <summary>
		/// Uses the opposite polarity to CzyVATRadioIndex: index 0 means false and any value above
		/// zero means true.
		/// </summary>
		public int ZwolnienieVATRadioIndex {
			get {
				return ZwolnienieVAT ? 1 : 0;
			}
			set {
				ZwolnienieVAT = value > 0 ? true : false;
			}
		}

		[Disp(Name = "Opis", Description = "Opis przedmiotu.", Typ = "TDanePrzedmiotu.OpisTypInne")]
		public virtual string Opis { get; set; } = "";

		public virtual AdresTeryt Adres { get; set; } = new AdresTeryt();

		/// <summary>
		/// Builds a display key from the type value and name, then the locality, street, house and
		/// flat numbers. Only the ends are trimmed, so empty middle parts leave doubled spaces. For
		/// example, type 5 "Lokal" with an address of only "Kraków" gives "5 Lokal Kraków" followed
		/// by trailing spaces, which are trimmed.
		/// </summary>
		public string IdString {
			get {
				string res = "";
				if (this.PrzedmiotTyp != null) {
					res += PrzedmiotTyp.Value.ToString() + " " + PrzedmiotTyp.Name;
				}
				if (this.Adres != null) {
					res += " " + this.Adres.Miejscowosc + " " + this.Adres.Ulica + " " + this.Adres.NrDomu + " " + this.Adres.NrMieszkania;
				}
				return res.Trim();
			}
		}

		/// <summary>
		/// Public field rather than property; XmlSerializer still includes it, so Clone copies the
		/// list.
		/// </summary>
		public List<DanePodmiotu> DanePodmiotu= new List<DanePodmiotu>();

		/// <summary>
		/// Deep copy made by serializing to XML and reading it back, so only members that
		/// XmlSerializer writes survive.
		/// </summary>
		public Przedmiot Clone() {
			return XmlUtils.Deserialize<Przedmiot>(XmlUtils.Serialize<Przedmiot>(this));
		}

		/// <summary>
		/// PrzedmiotTyp and Adres must not be null, because both are dereferenced without checks.
		/// </summary>
		internal Notarialna.TDanePrzedmiotu ToXmlPrzedmiot() {
			Notarialna.TDanePrzedmiotu res = new Notarialna.TDanePrzedmiotu();
			res.ZbywanyUdzialLicznik = this.ZbywanyUdzialLicznik;
			res.ZbywanyUdzialMianownik = this.ZbywanyUdzialMianownik;
			res.WartoscPrzedmiotu = this.WartoscPrzedmiotu;
			res.CzyVAT = this.CzyVAT;
			// Setting the Specified flag makes the serializer always emit ZwolnienieVAT, even when
			// it is false.
			res.ZwolnienieVATSpecified = true;
			res.ZwolnienieVAT = this.ZwolnienieVAT;
			res.IdSlPrzedmiotTyp = this.PrzedmiotTyp.Value;
			res.OpisTypInne = this.Opis;
			res.Adres = this.Adres.ToXmlTDanePrzedmiotuAdres();
			// For type value 66 with a TERYT address, the detailed address items and postal code
			// are cleared, and the address choice is replaced by the country string alone.
			if (this.PrzedmiotTyp.Value == 66 && res.Adres.Item is Notarialna.TAdresTERYT) {
				Notarialna.TAdresTERYT adrTeryt = (res.Adres.Item as Notarialna.TAdresTERYT);
				adrTeryt.Items = null;
				adrTeryt.ItemsElementName = null;
				adrTeryt.KodPocztowy = null;
				res.Adres.Item = adrTeryt.Kraj;
			}
			// The array is sized to the list, so an empty list yields an empty array rather than
			// null.
			res.DanePodmiotu = new Notarialna.TDanePodmiotu[this.DanePodmiotu.Count];
			for (int i = 0; i < DanePodmiotu.Count; i++) {
				res.DanePodmiotu[i] = DanePodmiotu[i].ToXmlTDanePodmiotu();
			}
			return res;
		}

		/// <summary>
		/// Adres and DanePodmiotu are replaced with new objects, so previously held instances are
		/// not mutated.
		/// </summary>
		internal void FromXmlPrzedmiot(Notarialna.TDanePrzedmiotu p) {
			this.ZbywanyUdzialLicznik = p.ZbywanyUdzialLicznik;
			this.ZbywanyUdzialMianownik = p.ZbywanyUdzialMianownik;
			this.WartoscPrzedmiotu = p.WartoscPrzedmiotu;
			this.CzyVAT = p.CzyVAT;
			this.ZwolnienieVAT = p.ZwolnienieVATSpecified;
			this.ZwolnienieVAT = p.ZwolnienieVAT;
			// The numeric type id from XML is looked up in the notarial dictionary to restore both
			// its value and its name.
			this.PrzedmiotTyp = GiiFDict.Notarialny.FindValueDesc(() => this.PrzedmiotTyp, p.IdSlPrzedmiotTyp);
			this.Opis = p.OpisTypInne;
			this.Adres = new AdresTeryt();
			this.Adres.FromXmlTDanePrzedmiotuAdres(p.Adres);
			// A null DanePodmiotu array in the XML becomes an empty list.
			this.DanePodmiotu = new List<DanePodmiotu>(p.DanePodmiotu?.Length ?? 0);
			if (p.DanePodmiotu != null) {
				foreach (var dp in p.DanePodmiotu) {
					DanePodmiotu dpRes = new DanePodmiotu();
					dpRes.FromXmlTDanePodmiotu(dp);
					this.DanePodmiotu.Add(dpRes);
				}
			}
		}

	}


	/// <summary>
	/// Address for this schema: country, locality, street and a postal code kept in either KodPL or
	/// Kod.
	/// </summary>
	[XmlType(Namespace = "TrNotarialna2")]
	public class Adres : AKT3.Classes.GiiF.Transakcja.AdresBase {

		/// <summary>
		/// A country value of "PL" writes the KodPL choice filtered by the dd-ddd pattern; any
		/// other country writes the Kod choice. Kraj must be non-null, and the country is filtered
		/// to two upper-case alphanumerics.
		/// </summary>
		internal Notarialna.TAdres ToXmlAdres() {
			Notarialna.TAdres res = new Notarialna.TAdres();
			res.KodPocztowy = new Notarialna.TAdresKodPocztowy();
			if (this.Kraj.Value == "PL") {
				res.KodPocztowy.ItemElementName = Notarialna.ItemChoiceType1.KodPL;
				res.KodPocztowy.Item = StringUtils.RemoveOutsidePattern(this.KodPL, @"[0-9]{2}-[0-9]{3}");
			} else {
				res.KodPocztowy.ItemElementName = Notarialna.ItemChoiceType1.Kod;
				res.KodPocztowy.Item = StringUtils.RemoveOutsidePattern(this.Kod, @".*");
			}
			res.Kraj = StringUtils.RemoveOutsidePattern(this.Kraj.Value, @"[A-Z0-9]{2}");
			res.Miejscowosc = StringUtils.RemoveOutsidePattern(this.Miejscowosc, @".*");
			res.Ulica = StringUtils.RemoveOutsidePattern(this.Ulica, @".*");
			return res;
		}

		/// <summary>
		/// A null input returns early and keeps the current values, including the "PL" default set
		/// by the constructor. For Poland, a code read from a non-KodPL element is stored in Kod
		/// instead of KodPL.
		/// </summary>
		internal void FromXmlAdres(Notarialna.TAdres tAdres) {
			if (tAdres == null) {
				return;
			}
			this.Kraj = GiiFDict.Notarialny.FindValueDesc(() => this.Kraj, tAdres?.Kraj ?? "");
			this.Miejscowosc = tAdres?.Miejscowosc ?? "";
			this.Ulica = tAdres?.Ulica ?? "";
			if (this.Kraj?.Value == "PL") {
				if (tAdres?.KodPocztowy?.ItemElementName == Notarialna.ItemChoiceType1.KodPL) {
					this.KodPL = tAdres?.KodPocztowy?.Item ?? "";
				} else {
					this.Kod = tAdres?.KodPocztowy?.Item ?? "";
				}
			} else {
				this.Kod = tAdres?.KodPocztowy?.Item ?? "";
			}
		}

		/// <summary>
		/// New addresses default to the country code "PL".
		/// </summary>
		public Adres() : base() {
			Kraj = GiiFDict.Notarialny.FindValueDesc(() => Kraj, "PL");
		}
	}

	/// <summary>
	/// The Adres property hides the base one with this namespace's Adres type. The getter casts, so
	/// the base value must be an instance of this class.
	/// </summary>
	[XmlType(Namespace = "TrNotarialna2")]
	public class DzialalnoscGosp : AKT3.Classes.GiiF.Transakcja.DzialalnoscGospBase {
		public new Adres Adres {
			get { return (Adres)base.Adres; }
			set { base.Adres = value; }
		}
		public DzialalnoscGosp() : base() {
			this.Adres = new Adres();
		}
		/// <summary>
		/// Null company name or NIP leaves that element null; NIP is filtered by a ten-digit
		/// pattern.
		/// </summary>
		public Notarialna.TOsobaFizycznaDzialalnoscGosp ToXmlDzialannoscGosp() {

			var res = new Notarialna.TOsobaFizycznaDzialalnoscGosp();
			if (this.Adres != null) {
				res.Adres = this.Adres.ToXmlAdres();
			}
			if (NazwaFirmy != null) {
				res.NazwaFirmy = StringUtils.RemoveOutsidePattern(NazwaFirmy, @".*");
			}
			if (NIP != null) {
				res.NIP = StringUtils.RemoveOutsidePattern(NIP, @"[0-9]{10}");
			}
			return res;
		}

		/// <summary>
		/// tDzGosp must be non-null; null name and NIP become empty strings.
		/// </summary>
		public void FromXmlDzialannoscGosp(Notarialna.TOsobaFizycznaDzialalnoscGosp tDzGosp) {
			this.Adres = new Adres();
			this.Adres.FromXmlAdres(tDzGosp.Adres);
			this.NazwaFirmy = tDzGosp.NazwaFirmy ?? "";
			this.NIP = tDzGosp.NIP ?? "";
		}
	}

	[XmlType(Namespace = "TrNotarialna2")]
	public class OsobaFizyczna : AKT3.Classes.GiiF.Transakcja.OsobaFizycznaBase {
		[Disp(Name = "Adres zamieszkania", Description = "Adres zamieszkania.", Required = false)]
		public new Adres AdresZamieszkania {
			get { return (Adres)base.AdresZamieszkania; }
			set { base.AdresZamieszkania = value; }
		}

		[Disp(Name = "Działalność gospodarcza", Description = "Działalność gospodarcza (pole należy wypełnić jeśli klient lub nie klient prowadzi działalność gospodarcza a Instytucja posiada dane)", Required = false)]
		public new DzialalnoscGosp DzialalnoscGosp {
			get { return (DzialalnoscGosp)base.DzialalnoscGosp; }
			set { base.DzialalnoscGosp = value; }
		}

		/// <summary>
		/// Citizenship and birth country default to "PL".
		/// </summary>
		public OsobaFizyczna() {
			this.AdresZamieszkania = new Adres();
			this.DzialalnoscGosp = new DzialalnoscGosp();
			this.Obywatelstwo = GiiFDict.Notarialny.FindValueDesc(() => this.Obywatelstwo, "PL");
			this.KrajUrodzeniaOsoby = GiiFDict.Notarialny.FindValueDesc(() => this.KrajUrodzeniaOsoby, "PL");
		}

		/// <summary>
		/// ParseImiona runs first so that Imie1 and Imie2 are filled. When both are present they
		/// become the first and second names; otherwise the whole Imie becomes the first name. The
		/// street line joins street, house and flat numbers; for example, "Polna", "5", "3" gives
		/// "Polna 5 m. 3", and an empty flat number gives "Polna 5".
		/// </summary>
		public void From(AKT3.Classes.DataBase.KlientArchiwum k) {
			k.ParseImiona();
			if (k.Imie1.Length > 0 && k.Imie2.Length > 0) {
				this.ImiePierwsze = StringUtils.ReplaceNonIsoChars(k.Imie1);
				this.ImieDrugie = StringUtils.ReplaceNonIsoChars(k.Imie2);
			} else {
				this.ImiePierwsze = StringUtils.ReplaceNonIsoChars(k.Imie);
				this.ImieDrugie = "";
			}
			this.DzialalnoscGosp = new DzialalnoscGosp();
			this.Nazwisko = StringUtils.ReplaceNonIsoChars(k.Nazwisko);
			AdresZamieszkania = new Adres();
			AdresZamieszkania.KodPL = StringUtils.RemoveOutsidePattern(k.KodPocztowy, @"[0-9]{2}-[0-9]{3}");
			AdresZamieszkania.Miejscowosc = StringUtils.ReplaceNonIsoChars(k.Miejscowosc);
			AdresZamieszkania.Ulica = StringUtils.ReplaceNonIsoChars(k.Ulica + " " + k.NumerDomu + ((k.NumerLokalu == "") ? "" : " m. ") + k.NumerLokalu);
			// Takes the first two characters of the stored country, or "PL" when it is shorter
			// than two characters.
			AdresZamieszkania.Kraj = GiiFDict.Notarialny.FindValueDesc(() => AdresZamieszkania.Kraj, k.Kraj.Length > 1 ? k.Kraj.Substring(0, 2) : "PL");
			KrajUrodzenia = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzenia, "PL");
			KrajUrodzeniaOsoby = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzeniaOsoby, "PL");
			Obywatelstwo = KrajUrodzeniaOsoby;
			// A PESEL of six or more characters is taken; otherwise HasPESEL is cleared and PESEL
			// is left unchanged.
			if (k.Pesel.Length > 5) {
				this.HasPESEL = true;
				this.PESEL = k.Pesel;
			} else {
				this.HasPESEL = false;
			}
			// A document type code is used only when it has exactly two characters. A document
			// number with no type then falls back to "DO".
			if (k.RodzajDokumentuTożsamości?.Length == 2) {
				this.RodzajDokumentuFromStr(k.RodzajDokumentuTożsamości);
			}
			if (k.NumerDokumentuTożsamości.Length > 0) {
				if (!(this.RodzajDokumentu?.Value?.Length > 0)) {
					this.RodzajDokumentuFromStr("DO");
				}
				// The number is filtered by the Regex of the property's Disp attribute after the
				// dictionary updates it. Without the attribute, only CR, LF, tab and spaces are
				// removed.
				var attr = Classes.Attributes.AttributeUtils.From<DispAttribute>(() => SeriaINumerDokumentu);
				if (attr != null) {
					GiiFDict.Notarialny.UpdateDispAttribute(attr);
					this.SeriaINumerDokumentu = StringUtils.RemoveOutsidePattern(k.NumerDokumentuTożsamości.ToUpper(), attr.Regex);
				} else {
					SeriaINumerDokumentu = StringUtils.ReplaceChars(k.NumerDokumentuTożsamości.ToUpper(), "\r\n\t ", "");
				}
			}
		}

		/// <summary>
		/// Empty names are written as null so that those elements are left out. KrajUrodzeniaOsoby,
		/// Obywatelstwo, AdresZamieszkania, RodzajDokumentu and SeriaINumerDokumentu must be
		/// non-null.
		/// </summary>
		public AKT3.Classes.GiiF.Notarialna.TOsobaFizyczna ToXmlOsoba() {
			var res = new AKT3.Classes.GiiF.Notarialna.TOsobaFizyczna();
			res.ImiePierwsze = ImiePierwsze != null && ImiePierwsze.Length > 0 ? ImiePierwsze : null;
			res.ImieDrugie = ImieDrugie != null && ImieDrugie.Length > 0 ? ImieDrugie : null;
			res.Nazwisko = Nazwisko != null && Nazwisko.Length > 0 ? Nazwisko : null;
			res.KrajUrodzeniaOsoby = KrajUrodzeniaOsoby.Value.Length > 0 ? KrajUrodzeniaOsoby.Value : null;
			res.Obywatelstwo = Obywatelstwo.Value;
			res.AdresZamieszkania = AdresZamieszkania.ToXmlAdres();
			res.DokumentTozsamosci = new AKT3.Classes.GiiF.Notarialna.TOsobaFizycznaDokumentTozsamosci();
			res.DokumentTozsamosci.RodzajDokumentu = StringUtils.RemoveOutsidePattern(RodzajDokumentu.Value, @"[A-Z]{2}");
			res.DokumentTozsamosci.SeriaINumerDokumentu = StringUtils.RemoveOutsidePattern(SeriaINumerDokumentu.Replace(" ", ""), @".*");
			// Business activity is exported only when its NIP is longer than seven characters.
			if (this.DzialalnoscGosp != null && this.DzialalnoscGosp.NIP != null && this.DzialalnoscGosp.NIP.Length > 7) {
				res.DzialalnoscGosp = this.DzialalnoscGosp.ToXmlDzialannoscGosp();
			} else {
				res.DzialalnoscGosp = null;
			}
			// ItemsElementName and Items are parallel arrays that must match index by index:
			// either PESEL alone, or birth date followed by birth country.
			if (this.HasPESEL) {
				res.ItemsElementName = new AKT3.Classes.GiiF.Notarialna.ItemsChoiceType3[] { AKT3.Classes.GiiF.Notarialna.ItemsChoiceType3.PESEL };
				res.Items = new object[] { StringUtils.RemoveOutsidePattern(PESEL, @"\d{11}") };
			} else {
				res.ItemsElementName = new AKT3.Classes.GiiF.Notarialna.ItemsChoiceType3[] {
					AKT3.Classes.GiiF.Notarialna.ItemsChoiceType3.DataUrodzenia,
					AKT3.Classes.GiiF.Notarialna.ItemsChoiceType3.KrajUrodzenia
				};
				res.Items = new object[] { this.DataUrodzenia, StringUtils.RemoveOutsidePattern(this.KrajUrodzenia.Value, @"[A-Z0-9]{2}") };
			}
			return res;
		}

		/// <summary>
		/// A null input is ignored. DzialalnoscGosp is replaced only when the XML contains one, so
		/// otherwise the existing value stays.
		/// </summary>
		public void FromXmlOsoba(AKT3.Classes.GiiF.Notarialna.TOsobaFizyczna tOsoba) {
			if (tOsoba == null) {
				return;
			}
			ImiePierwsze = tOsoba.ImiePierwsze ?? "";
			ImieDrugie = tOsoba.ImieDrugie ?? "";
			Nazwisko = tOsoba.Nazwisko ?? "";
			KrajUrodzeniaOsoby = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzeniaOsoby, tOsoba.KrajUrodzeniaOsoby ?? "");
			Obywatelstwo = GiiFDict.Notarialny.FindValueDesc(() => Obywatelstwo, tOsoba.Obywatelstwo ?? "");
			AdresZamieszkania = new Adres();
			AdresZamieszkania.FromXmlAdres(tOsoba.AdresZamieszkania);
			RodzajDokumentu = GiiFDict.Notarialny.FindValueDesc(() => RodzajDokumentu, tOsoba?.DokumentTozsamosci?.RodzajDokumentu ?? "");
			SeriaINumerDokumentu = tOsoba?.DokumentTozsamosci?.SeriaINumerDokumentu ?? "";

			if (tOsoba.DzialalnoscGosp != null) {
				DzialalnoscGosp = new DzialalnoscGosp();
				DzialalnoscGosp.FromXmlDzialannoscGosp(tOsoba.DzialalnoscGosp);
			}

			// A PESEL is read when the first choice name is PESEL. Otherwise, each birth date or
			// birth country item is read by its index, and a birth date that is not a DateTime
			// becomes the current time.
			if (tOsoba.ItemsElementName?.Length > 0 && tOsoba.ItemsElementName.First() == AKT3.Classes.GiiF.Notarialna.ItemsChoiceType3.PESEL) {
				PESEL = tOsoba?.Items?.First()?.ToString() ?? "";
				HasPESEL = true;
			} else {
				for (int i = 0; i < tOsoba.ItemsElementName?.Length; i++) {
					switch (tOsoba.ItemsElementName[i]) {
						case AKT3.Classes.GiiF.Notarialna.ItemsChoiceType3.DataUrodzenia:
							DataUrodzenia = (tOsoba.Items[i] is DateTime) ? (DateTime)(tOsoba.Items[i]) : DateTime.Now;
							break;
						case AKT3.Classes.GiiF.Notarialna.ItemsChoiceType3.KrajUrodzenia:
							KrajUrodzenia = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzenia, tOsoba.Items[i].ToString() ?? "PL");
							break;
						default:
							break;
					}
				}
				HasPESEL = false;
			}
		}

		/// <summary>
		/// A code found in the list from RodzajDokumentuTozsamosciEnum.Paszport.GetDBValues() is
		/// kept as given; any other code is replaced by the DB value of Inne.
		/// </summary>
		public void RodzajDokumentuFromStr(string rodzaj) {
			string kod = "";
			if (new List<string>(RodzajDokumentuTozsamosciEnum.Paszport.GetDBValues()).Contains(rodzaj)) {
				kod = rodzaj;
			} else {
				kod = RodzajDokumentuTozsamosciEnum.Inne.ToDBVal();
			}
			this.RodzajDokumentu = GiiFDict.Notarialny.FindValueDesc(() => RodzajDokumentu, kod);
		}

		public OsobaFizyczna Clone() {
			return XmlUtils.Deserialize<OsobaFizyczna>(XmlUtils.Serialize<OsobaFizyczna>(this));
		}
	}

	/// <summary>
	/// The XmlInclude attributes let XmlSerializer write and read either subclass wherever the base
	/// type is declared.
	/// </summary>
	[XmlType(Namespace = "TrNotarialna2")]
	[XmlInclude(typeof(ZleceniodawcaOsFizyczna))]
	[XmlInclude(typeof(ZleceniodawcaOsPrawna))]
	public class ZleceniodawcaBase: ICloneable{

		[Disp(Name = "Osoby fizyczne upoważnione", Description ="Osoby fizyczne upoważnione.", Required = false)]
		public AKT3.Classes.GiiF.Transakcja.OsobaFizycznaUpowaznionaListBase OsobyUpowaznione { get; set; } = new OsobaFizycznaUpowaznionaList();

		[Disp(Name = "Charakter podmiotu",Description = "Charakter podmiotu.", Typ = "TCharakterPodmiotu", Required = true)]
		public ValueDesc<string> Charakter { get; set; } = new ValueDesc<string>();

		/// <summary>
		/// Gives "Fizyczna" or "Prawna" from the runtime subclass, or "nie ustalono" for the base
		/// class itself.
		/// </summary>
		public string RodzajOsoby {
			get {
				if (this is ZleceniodawcaOsFizyczna) {
					return "Fizyczna";
				}
				if (this is ZleceniodawcaOsPrawna) {
					return "Prawna";
				}
				return "nie ustalono";
			}
		}

		public virtual string Name {
			get {
				return "";
			}
		}

		/// <summary>
		/// Joins the first name and surname of each authorized person whose surname is not blank,
		/// separated by "; ". Trailing separators are trimmed, and doubled spaces are passed to
		/// RemDoubled; for example, two people give "A B; C D".
		/// </summary>
		public virtual string NameUpowazniona {
			get {
				if (this.OsobyUpowaznione == null || this.OsobyUpowaznione.Count == 0) {
					return "";
				}
				string res = "";
				foreach (var o in this.OsobyUpowaznione) {
					res += o.Nazwisko.Trim().Length == 0 ? "" : o.ImiePierwsze + " " + o.Nazwisko + "; ";
				}
				return StringUtils.RemDoubled(res.Trim(" ;".ToCharArray()), ' ');
			}
		}

		public virtual string CharakterS {
			get {
				return this.Charakter.Value;
			}
		}

		/// <summary>
		/// MemberwiseClone is shallow, so the copy shares OsobyUpowaznione, Charakter and the
		/// subclass Osoba objects with the original.
		/// </summary>
		public object Clone() {
			return this.MemberwiseClone();
		}
	}

	[XmlType(Namespace = "TrNotarialna2")]
	[Disp(Name = "Os. fizyczna", Description = "Zleceniodawca osoba fizyczna.", Typ = "", Required = false)]
	public class ZleceniodawcaOsFizyczna : ZleceniodawcaBase {
		public override string Name {
			get {
				return this.Osoba.Name;
			}
		}
		public OsobaFizyczna Osoba { get; set; } = new OsobaFizyczna();
	}

	[XmlType(Namespace = "TrNotarialna2")]
	[Disp(Name = "Os. prawna", Description = "Zleceniodawca osoba prawna.", Typ = "", Required = false)]
	public class ZleceniodawcaOsPrawna : ZleceniodawcaBase {
		/// <summary>
		/// Osoba.NazwaPodmiotu must be non-null because it is trimmed.
		/// </summary>
		public override string Name {
			get {
				return this.Osoba.NazwaPodmiotu.Trim();
			}
		}
		public OsobaPrawna Osoba { get; set; } = new OsobaPrawna();
	}

	/// <summary>
	/// Tells the base list class to use OsobaFizycznaUpowazniona as its element type.
	/// </summary>
	public class OsobaFizycznaUpowaznionaList : AKT3.Classes.GiiF.Transakcja.OsobaFizycznaUpowaznionaListBase {
		public override Type ElementType() {
			return typeof(OsobaFizycznaUpowazniona);
		}
	}

}
