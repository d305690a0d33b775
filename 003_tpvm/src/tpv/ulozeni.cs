// ulozeni: the header of a saved calculation record (id, name, numbers, dimensions). Its own
// code is not in the first commit; it holds the members its callers read and write.
namespace tpv
{
    public class ulozeni
    {
        public int Id = -1;
        public string Nazev = string.Empty;
        public string Cis_Vykr = string.Empty;
        public string Cis_Zak = string.Empty;
        public string Cis_Op = string.Empty;
        public string Zakaznik = string.Empty;
        public string Material = string.Empty;
        public string RozmerA = string.Empty;
        public string RozmerB = string.Empty;
        public string RozmerC = string.Empty;
        public string RozmerD = string.Empty;
        public string Pom1 = string.Empty;
        public string Pom2 = string.Empty;
        public string Poznamka = string.Empty;
    }
}
