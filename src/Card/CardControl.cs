/*
 * Pairs a card layout type and a whole-sheet flag with a paper cut size and two product pages.
 */
namespace TalmeTia.Card
{
    public enum eCardType
    {
        自反版 = 1, 天地反 = 2
    }
    public class CardControl
    {
        public eCardType eType;
        public bool isWhole;
        public XFKaiZhiType kaiZhiType;
        public TypeChenPin mainPage;
        public TypeChenPin secondPage;
    }
}
