using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using AKT3.Classes.Attributes;

namespace AKT3.Classes.GiiF
{
    /// <summary>
    /// Słownik kart notarialnych obecnej wersji: typy proste schematu dokumentu (TrNotarialna.TrNotXml)
    /// i schematów, które importuje, pod nazwą typu ("TKodWalutyTr") albo ścieżką typu złożonego
    /// ("TDanePrzedmiotu.IdSlPrzedmiotTyp"), z wartościami wyliczeń i ich opisami, wzorcem i długością.
    /// </summary>
    public class TypNotDictionary
    {
        readonly Dictionary<string, DictElement> elementy = new Dictionary<string, DictElement>();

        public TypNotDictionary() : this(new TrNotarialna.TrNotXml().Schemas())
        {
        }

        protected TypNotDictionary(XmlSchemaSet schematy)
        {
            foreach (XmlSchemaType t in schematy?.GlobalTypes.Values ?? new XmlSchemaType[0])
            {
                if (t is XmlSchemaSimpleType st)
                    Dodaj(t.QualifiedName.Name, st);
                else if (t is XmlSchemaComplexType ct)
                    Przejdz(t.QualifiedName.Name, ct);
            }
        }

        /// <summary>
        /// Wartość value z opisem ze słownika typu, który podaje atrybut Disp właściwości prop; bez
        /// takiej wartości w słowniku sama wartość. Zawsze nowy obiekt.
        /// </summary>
        public ValueDesc<T> FindValueDesc<T>(Expression<Func<ValueDesc<T>>> prop, T value)
        {
            var res = new ValueDesc<T> { Value = value };
            DictElement el = Element(AttributeUtils.Member(prop.Body)?.GetCustomAttribute<DispAttribute>(true)?.Typ);
            ValueDesc v = el?.Values.FirstOrDefault(x => x.ValueO?.ToString() == value?.ToString());
            if (v != null)
            {
                res.Name = v.Name;
                res.Description = v.Description;
            }
            return res;
        }

        /// <summary>
        /// Ustawia Regex atrybutu: wzorzec typu, bez niego długość (".{min,max}"), a bez obu ".*".
        /// </summary>
        public void UpdateDispAttribute(DispAttribute attr)
        {
            DictElement el = Element(attr.Typ);
            attr.Regex = el?.Pattern.Length > 0 ? el.Pattern : el?.LenMax > 0 ? ".{" + el.LenMin + "," + el.LenMax + "}" : ".*";
        }

        DictElement Element(string typ)
        {
            return typ != null && elementy.TryGetValue(typ, out DictElement el) ? el : null;
        }

        void Przejdz(string sciezka, XmlSchemaComplexType ct)
        {
            foreach (XmlSchemaAttribute a in ct.AttributeUses.Values)
                Dodaj(sciezka + "." + a.QualifiedName.Name, a.AttributeSchemaType);
            Czastka(sciezka, ct.ContentTypeParticle);
        }

        void Czastka(string sciezka, XmlSchemaParticle p)
        {
            if (p is XmlSchemaElement e)
            {
                if (e.ElementSchemaType is XmlSchemaSimpleType st)
                    Dodaj(sciezka + "." + e.QualifiedName.Name, st);
                else if (e.ElementSchemaType is XmlSchemaComplexType ct && ct.QualifiedName.IsEmpty)
                    Przejdz(sciezka + "." + e.QualifiedName.Name, ct);
            }
            else if (p is XmlSchemaGroupBase g)
                foreach (XmlSchemaParticle x in g.Items)
                    Czastka(sciezka, x);
        }

        void Dodaj(string typ, XmlSchemaSimpleType st)
        {
            if (st == null)
                return;
            var el = new DictElement { Typ = typ, Name = typ, Type = st.Datatype?.ValueType.Name ?? "" };
            // Od typu do typów bazowych: wyliczenie i wzorzec z najbliższego, który je ma.
            for (XmlSchemaType t = st; t is XmlSchemaSimpleType s; t = t.BaseXmlSchemaType)
            {
                var r = s.Content as XmlSchemaSimpleTypeRestriction;
                bool wyliczenie = el.Values.Count > 0;
                foreach (XmlSchemaFacet f in r?.Facets ?? new XmlSchemaObjectCollection())
                {
                    if (f is XmlSchemaEnumerationFacet && !wyliczenie)
                    {
                        string opis = string.Concat(f.Annotation?.Items.OfType<XmlSchemaDocumentation>().SelectMany(d => d.Markup ?? new XmlNode[0]).Select(n => n.InnerText) ?? new string[0]).Trim();
                        el.Values.Add(new ValueDesc { ValueO = f.Value, Name = opis, Description = opis });
                    }
                    else if (f is XmlSchemaPatternFacet && el.Pattern.Length == 0)
                        el.Pattern = f.Value;
                    else if ((f is XmlSchemaMinLengthFacet || f is XmlSchemaLengthFacet) && el.LenMin == 0)
                        el.LenMin = int.Parse(f.Value);
                    if ((f is XmlSchemaMaxLengthFacet || f is XmlSchemaLengthFacet) && el.LenMax == 0)
                        el.LenMax = int.Parse(f.Value);
                }
            }
            elementy[typ] = el;
        }
    }

    /// <summary>
    /// Słownik kart wcześniejszej wersji (TrNotarialna2.TrNotXml).
    /// </summary>
    public class TypNot1Dictionary : TypNotDictionary
    {
        public TypNot1Dictionary() : base(new TrNotarialna2.TrNotXml().Schemas())
        {
        }
    }

    /// <summary>
    /// Słownik kart przelewu: biblioteka nie ma ich schematu, więc wartości zostają bez opisów.
    /// </summary>
    public class TypTraDictionary : TypNotDictionary
    {
        public TypTraDictionary() : base((XmlSchemaSet)null)
        {
        }
    }
}
