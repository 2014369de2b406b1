namespace TicTerm.Commons
{
    /// <summary>
    /// Izbrana postavka: id in prikazana vrednost
    /// </summary>
    public class Selected
    {
        public int id;
        public string value;
    }
}
