/*
 * Builds a risk-assessment summary from a list of survey records and saves it as a .docx file made
 * from a configured template. Callers must set Ankiety and Tworca before calling Generate. Od, Do
 * and Data only form the output file name here. Generate fills the count and risk-ranking fields,
 * passes this object to the document generator, saves the result to the path from outFile, then
 * offers to open it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AKT3.Classes.BazaDanych;
using AKT3.Classes.Configuration;
using AKT3.Classes.Extensions;
using AKT3.Classes.Pdf;
using AKT3.Classes.XPO.Database;
using AKT3.Classes.XPO.Extensions;
using B01.App.Classes;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace AKT3.Classes.GiiF.Ankieta
{
		public abstract class ZestAnkietaBase
		{

			public List<XPAnkieta> Ankiety;
			public XPUslugodawca Tworca;
			public XPUslugodawca Kancelaria;

			public DateTime Od = DateTime.Now;
			public DateTime Do = DateTime.Now;
			public DateTime Data = DateTime.Now;


			internal DateTime AktywnaOd = DateTime.Now;
			internal DateTime AktywnaDo = DateTime.Now;
			internal string Szablon = "";
			internal string SzablonFull = "";

			public ZestAnkietaBase(DateTime dataOd, DateTime dataDo, string szablon)
			{
				this.AktywnaOd = dataOd;
				this.AktywnaDo = dataDo;
				this.Szablon = szablon;
			}

			public abstract void Generate();

			internal string outFile()
			{
				var folder = Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls;

				var fileName = string.Format("AnkietyGiif_Od_{0}_do_{1}_dnia_{2}.docx", Od.ToStringFileName(DateTimeExtension.DateString.ToDay), Do.ToStringFileName(DateTimeExtension.DateString.ToDay), Data.ToStringFileName(DateTimeExtension.DateString.ToDay));
				// If the configured folder does not exist, only the bare name is returned, so the
				// file is saved relative to the current working directory.
				if (System.IO.Directory.Exists(folder))
					return folder + "\\" + fileName;

				return fileName;

			}

			internal void checkOpenFile(string fileName)
			{
				// The file's existence is checked only after the user answers Yes, and a failed
				// launch shows a message instead of throwing.
				if (MessageBox.Show(fileName, "Plik zapisany, otworzyć?", MessageBoxButtons.YesNo) == DialogResult.Yes && System.IO.File.Exists(fileName))
					try
					{
						System.Diagnostics.Process.Start(fileName);
					}
					catch (Exception)
					{
						MessageBox.Show("Brak aplikacji skojarzonej z plikiem.", "Uwaga !!");
					}
			}

		}



	public class ZestAnkieta : ZestAnkietaBase
	{
		public int PracownicyIlosc;
		public int Ilosc;

		public int RokIlosc;

		public string RyzykoGlowne = "";
		public string RyzykoSrednie = "";
		public string RyzykoSporadyczne = "";

		public ZestAnkieta()
			: base(new DateTime(2000, 01, 01), new DateTime(2025, 10, 01).AddDays(-1), "notaris-ocena-ryzyka.docx")
		{
			SzablonFull = Configuration.RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonAnkietaPodsumowanieRtf;

		}

		public override void Generate()
		{
			// Counts every XPUslugodawca in Tworca's session whose surname is longer than one
			// character, not just those linked to Tworca.
			PracownicyIlosc = Tworca.Session.ExecuteCount<XPUslugodawca>(CriteriaOperator.Parse("Len([Nazwisko]) > 1"));



			Ilosc = Ankiety.Count;
			

			// Ratings below poziomSredni count as low and ratings at or above poziomKrytyczny as
			// high, and the rest count as medium; for example, 10 surveys with 3 low and 2 high
			// give 5 medium.
			int niski = Ankiety.FindAll(x => x.Ocena < Configuration.RepertoriumConfiguration2.Repertorium.poziomSredni).Count;
			int wysoki = Ankiety.FindAll(x => x.Ocena >= Configuration.RepertoriumConfiguration2.Repertorium.poziomKrytyczny).Count;
			int sredni = Ankiety.Count - niski - wysoki;

			// The levels are sorted by ascending count. With low 3, high 2 and medium 5, the least
			// common is "wysokiego", the middle one is "niskiego" and the most common is
			// "średniego".
			List<KeyValuePair<string, int>> sortList = (new Dictionary<string, int>()
			{
				{ "niskiego",niski },
				{ "wysokiego",wysoki },
				{ "średniego",sredni },
			})
			.OrderBy(x => x.Value)
			.ToList();

			RyzykoSporadyczne = sortList[0].Key;
			RyzykoSrednie = sortList[1].Key;
			RyzykoGlowne = sortList[2].Key;

			// Counts all surveys in the session submitted in Od's year, not only those in Ankiety.
			RokIlosc = Tworca.Session.ExecuteCount<XPAnkieta>(CriteriaOperator.Parse("GetYear([DataZlozenia]) == " + Od.Year.ToString()));

			string file = outFile();
			DexDocGenerator doc = new DexDocGenerator(SzablonFull);
			// The generator receives this object, so the fields set above are what
			// ReplaceVariables can draw on.
			doc.Data.Add(this);
			doc.ReplaceVariables();



			doc.Save(file, DexDocxGenerationMode.Docx);
			checkOpenFile(file);



		}


	}
}
