/*
 * Holds a name, a word, an integer and a flag that starts false.
 */
namespace OpposeFishing
{
    public class Derivation
    {
        public string DerivationName;     
        public string psWord;
        public int  sx;
        public bool isp;
        public Derivation()
        {
            isp = false;
        }
    }
}
