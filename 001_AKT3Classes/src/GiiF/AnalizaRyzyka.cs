/*
 * Declares a class with an empty Initialize method and no state.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;


namespace AKT3.Classes.GiiF
{
    public class AnalizaRyzyka
    {
        public void Initialize()
        {

        }


    }
}
