/*
 * Plain holder pairing a description with a count.
 */
namespace NordeZa.WnioskiStorage
{
    public class ElementIlosc
    {
        public string Opis { get; set; } 
        public int Ilosc { get; set; } 

        public ElementIlosc()
        {
        }
    }
}
