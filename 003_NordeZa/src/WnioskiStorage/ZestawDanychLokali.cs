/*
 * Wraps an array of DaneLokalu; the parameterless constructor starts with an empty array rather
 * than null.
 */
namespace NordeZa.WnioskiStorage
{
    public class ZestawDanychLokali
    {
        public DaneLokalu[] DaneLokali { get; set; }

        public ZestawDanychLokali()
        {
            DaneLokali = new DaneLokalu[] { };
        }

        public ZestawDanychLokali(DaneLokalu[] _dane)
        {
            DaneLokali = _dane;
        }
    }
}
