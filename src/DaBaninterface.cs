/*
 * Plain data holders for sheet layout work. They cover order products (TypeChenPin) with their
 * size, rotation, merge lists and process flags, and paper cut sizes (XFKaiZhiType). Cut-line
 * geometry nests as CornerList holding Corner, Corner holding CutLine, and CutLine holding CPoint.
 * Bundles such as PinedToUpLoad and MailerPdfParam gather a layout's products, lines, marks and
 * file paths. Little logic lives here: derived areas, display names, ToString overrides for list
 * items, a comma-delimited permission check, and a TypeChenPin.hjg setter that recomputes several
 * flags from its text. The Clone methods use MemberwiseClone, so a copy shares every list and
 * object it references.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TalmeTia
{
    /// <summary>
    /// Carries a machine name, a material, two double size values, the hjg text and a count; it has
    /// no behavior.
    /// </summary>
    public class ParameterModel
    {
        public string MachineName { get; set; }
        public string MaterialName { get; set; }
        public double XX { get; set; }
        public double YY { get; set; }
        public string Hjg { get; set; }
        public int Number { get; set; }

    }

    public class DzDaBan
    {
        public string BanNo;
        public string BanName;
        public string Remark;
        public int KeZhong;
    }
    /// <summary>
    /// Holds a bitmap with its width, height and a rotate flag; nothing here checks that width and
    /// height match the bitmap.
    /// </summary>
    public class lanZhiPic
    {
        public Bitmap map;
        public int width;
        public int height;
        public bool isNeedRatate;
    }
    /// <summary>
    /// Flat fields for a print summary; every value except KaiZhiSizeTypeList and gripRectangle is
    /// a string, so numbers must be formatted as text before they are stored.
    /// </summary>
    public class MixedPrintInfo
    {
        /// <summary>
        /// Computed on every read from the local clock rather than stored, so two reads across
        /// midnight differ; the '/' in the format string is the culture's date separator, so some
        /// cultures print another character.
        /// </summary>
        public string YinTime
        {
            get { return System.DateTime.Now.ToString("yyyy/MM/dd"); }
        }
        public string Orders;
        public string Cailiao;
        public string keZhong;
        public string KZWidth;
        public string KZHeight;
        public IList<XFKaiZhiType> KaiZhiSizeTypeList;
        public string KaiZhiQty;
        public string Shunhao;
        public string ChengPinSize;
        public string YinHouShu;
        public string OrderQty;
        public string YinsBS;
        public string CheTouShu;
        public string SeShu;
        public string IsDoublePage;
        public string FollowColor;
        public string HJG;
        public string maderemark;
        public string ClientName;
        public string ContectName;
        public string ClientTel;
        public string CreateMan;
        public GripRectangle gripRectangle;
    }
    /// <summary>
    /// Inputs for writing a layout PDF: the product list and cut sheet size, two path and file-name
    /// pairs, a second product list with its own size, and the corner and cross cut lines.
    /// </summary>
    public class MailerPdfParam
    {
        public string pdfTittle;
        public string pieBanTittle;
        public IList<TypeChenPin> pinList;
        public float kZWidth;
        public float kZHeight;
        public string chubanPath;
        public string chubanFileName;
        public string bieBanPath;
        public string bieBanFileName;
        public float bieBanHeight;
        public float bieBanWidth;
        public IList<TypeChenPin> bieBanFileList;
        public CornerList bigPageCornerList;
        public IList<CornerList> objItemCornerList;
        public float halfBorder;
        public IList<CutLine> shiziCutLine;
    }
    /// <summary>
    /// A pixel position tagged with pointType, which starts as 空白点 until it is changed.
    /// </summary>
    public class PicPoint
    {
        public pointType pointType = pointType.空白点;
        public int x;
        public int y;
    }
    /// <summary>
    /// Bundles one layout to upload with the logged-in user's info and a float diffXy.
    /// </summary>
    public class PingDZparameter
    {
        public PinedToUpLoad pinedToUpLoad;
        public LogInInfo logInfo;
        public float diffXy;
    }
    public class LogInInfo
    {
        public string user;
        public string myName;
        public int userID;
        public string IPAddress;
        public string userpower = "";
        /// <summary>
        /// Wraps both userpower and code in commas so only whole entries match. For example,
        /// userpower "12,3" with code "2" tests ",12,3," for ",2," and returns false, while code
        /// "12" returns true. A null userpower concatenates as empty text.
        /// </summary>
        public bool hasright(string code)
        {
            return ("," + userpower + ",").Contains("," + code + ",");

        }
        /// <summary>
        /// 会员分类，0临时会员，1长期会员，2正式会员
        /// </summary>
        public int MemberType;
        public string nick;
    }
    /// <summary>
    /// Display figures, all floats: used, cut sheet, waste and grip areas, total money, sheet size
    /// and availability.
    /// </summary>
    public class PinedShowLable
    {
        public float syPfs;
        public float kZPfs;
        public float waistePfs;
        public float totalMoney;
        public float kZWidth;
        public float kZHeight;
        public float availability;
        public float gripPfs;
    }
    /// <summary>
    /// One finished layout ready to save: placed products, sheet size and corner marks, cut lines,
    /// T-lines, sign squares, printing type, plate and file info.
    /// </summary>
    [Serializable]
    public class PinedToUpLoad
    {
        /// <summary>
        /// Defaults to true; the bool fields below it start as false.
        /// </summary>
        public bool NeedBiaosi = true;
        public bool bie;
        public string strKz;
        public CornerList bigPageCornerList;
        public float width;
        public float height;
        public IList<TypeChenPin> pinedList;
        public string savePdfPath;
        public float halfBorder;
        public IList<CornerList> objItemCornerList;
        public string insertDBSQL;
        public IList<CutLine> insideCutLine;
        public IList<CutLine> shiziCutLine;
        public IList<Tline> tlineList;
        public IList<SignRectangle> signList;
        public PrintingType printingType;
        public float 咬口边;
        public float kwidth;
        public float kheight;
        public string banpath3;
        public string myphoto;
        public string pinBanMen;
        public DateTime pinStartTime;
        public string printTitle;
        public string bieBanPath3;
        public IList<TypeChenPin> bieBanFileList;
        public float bieBanWidth;
        public float bieBanHeight;
        public string Banname;
        public string banNo;
        public int DabanId;
        public string pieBanStr;
        public string fllowColorDaBan;
        public float 选择开纸高;
        public float 选择开纸宽;
        public float 啤版宽度;
        public float 啤版高度;
        /// <summary>
        /// Shallow copy through MemberwiseClone. The clone and the original share pinedList, every
        /// line list, bigPageCornerList and bieBanFileList, so adding to a list through one shows
        /// in the other. Only reassigning a field separates them.
        /// </summary>
        public PinedToUpLoad Clone()
        {
            return (PinedToUpLoad)this.MemberwiseClone();
        }

        public string otherFllowIds;
    }
    [Serializable]
    public class Corner
    {
        public CutLine rowLine { get; set; }
        public CutLine cellLine { get; set; }
    }
    /// <summary>
    /// Four corners of a sheet or item, each built from one row line and one cell line.
    /// </summary>
    [Serializable]
    public class CornerList
    {
        public Corner leftUpCorner { get; set; }
        public Corner leftDownCorner { get; set; }
        public Corner rightUpCorner { get; set; }
        public Corner rightDownCorner { get; set; }
    }
    [Serializable]
    public class CPointPair
    {
        public CPoint movePoint;

        public CPoint matchPoint;
    }
    /// <summary>
    /// A segment between two CPoints; nothing here orders or validates the endpoints.
    /// </summary>
    [Serializable]
    public class CutLine
    {
        public CPoint startPoint { get; set; }
        public CPoint endPoint { get; set; }
    }
    /// <summary>
    /// A float coordinate plus the corner Position it belongs to. position starts at 0, which is
    /// not a declared Position value, until it is set.
    /// </summary>
    [Serializable]
    public class CPoint
    {
        public float X { get; set; }
        public float Y { get; set; }
        public Position position { get; set; }
    }
    [Serializable]
    public enum Position
    {
        leftUp = 1, leftDown = 2, rightUp = 3, rightDown = 4
    }
    [Serializable]
    public class GripRectangle
    {
        public float X;
        public float Y;
        public float width;
        public float height;
    }
    public enum PrintingType
    {
        平张机 = 1,
        轮转机 = 2
    }
    /// <summary>
    /// Text and value pair for list items. ToString returns Text, so anything that formats the item
    /// as a string shows Text while Value keeps the key.
    /// </summary>
    public class ItemObject
    {
        public string Text = "";
        public string Value = "";
        public ItemObject(string _text, string _value)
        {
            Text = _text;
            Value = _value;
        }
        public override string ToString()
        {
            return Text;
        }
    }
    /// <summary>
    /// Same pattern as ItemObject, with an int Value.
    /// </summary>
    public class eTypeItemObject
    {
        public string Text = "";
        public int Value;
        public eTypeItemObject(string _text, int _value)
        {
            Text = _text;
            Value = _value;
        }
        public override string ToString()
        {
            return Text;
        }
    }
    /// <summary>
    /// Same pattern, carrying a cut-size object as Value; the object is held by reference, so later
    /// changes to it show through this item.
    /// </summary>
    public class kzTypeItemObj
    {
        public string Text = "";
        public XFKaiZhiType Value;
        public kzTypeItemObj(string _text, XFKaiZhiType _value)
        {
            Text = _text;
            Value = _value;
        }
        public override string ToString()
        {
            return Text;
        }
    }
    /// <summary>
    /// Same pattern, with an eStandardType Value.
    /// </summary>
    public class StandardItemObj
    {
        public string Text = "";
        public eStandardType Value;
        public StandardItemObj(string _text, eStandardType _value)
        {
            Text = _text;
            Value = _value;
        }
        public override string ToString()
        {
            return Text;
        }
    }
    public enum eCornerType
    {
        MiddleLine = 1, littleConrner = 2, nullCorner = 3
    }
    public enum cmykenum
    {
        C = 5, M = 7, Y = 9, K = 3
    }
    /// <summary>
    /// Integer size limits and plate values. ToString builds a label from title and the maximum
    /// size; for example, title "A" with MaxWidth 1020 and MaxHeight 720 gives "A(1020X720mm)".
    /// </summary>
    public class Printing
    {
        public int id;
        public int myid;
        public string title;
        public int MaxWidth;
        public int MaxHeight;
        public int MinWidth;
        public int MinHeight;
        public int BanCaiWidth;
        public int BanCaiHeight;
        public int BanCaiYaoko;
        /// <summary>
        /// 大牙 版材
        /// </summary>
        public int ZhiYaoko;
        public int banQty;
        public int loadingQty;
        public override string ToString()
        {
            return title + "(" + MaxWidth.ToString() + "X" + MaxHeight.ToString() + "mm)";
        }
    }
    public class SignRectangle
    {
        public float x;
        public float y;
        /// <summary>
        /// 方框边长
        /// </summary>
        public float squareLength;
        /// <summary>
        /// Shallow copy; because every field is a float, the clone is fully independent of the
        /// original.
        /// </summary>
        public SignRectangle Clone()
        {
            return (SignRectangle)this.MemberwiseClone();
        }
    }
    /// <summary>
    /// A T-shaped mark made of two cut lines with a cmykenum color.
    /// </summary>
    public class Tline
    {
        public CutLine rowLine;
        //tl的竖直线
        public CutLine cellLine;
        //tl的横线
        public cmykenum colorEnum;
    }
    /// <summary>
    /// One product placed on or waiting for a layout: order data, size and position, rotation
    /// state, merged sub-products, and process flags derived from hjg. The origin and first-size
    /// fields hold earlier size and rotation values beside the current Width, Height and eRotate.
    /// </summary>
    [Serializable]
    public class TypeChenPin
    {
        private int extendId;
        public string 配送点
        {
            get;
            set;
        }
        public string 发货公司
        {
            get;
            set;
        }
        public string Address
        {
            get;
            set;
        }
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public string cailiao { get; set; }
        public int Uesed { get; set; }
        /// <summary>
        /// Area recomputed on each read, so it follows later size changes; for example, Width 90
        /// and Height 54 give 4860.
        /// </summary>
        public float Pfs { get { return Width * Height; } }
        public float Price { get; set; }
        public string File { get; set; }
        public bool isJiaJi;
        /// <summary>
        /// Read-only; its value changes only through the hjg setter.
        /// </summary>
        public bool isBie
        {
            get
            {
                return _isbie;
            }
        }
        public string PdfFileName { get; set; }
        public int uid;
        public System.DateTime startDate;
        public System.DateTime okdate;
        public int newId { get; set; }
        public long Oid { get; set; }
        public int Yins { get; set; }
        public int beis { get; set; }
        public int mn { get; set; }
        public int tmpMn { get; set; }
        public double Bast1 { get; set; }
        public double Bast2 { get; set; }
        public IList<CutLine> mnCutLine;
        public IList<CutLine> beisCutLine;
        public System.Drawing.Image picimage { get; set; }
        public System.Drawing.Image fristImage { get; set; }
        public eRotate eRotate { get; set; }
        public eRotate originRotate { get; set; }
        public bool isPuted { get; set; }
        public bool isLock { get; set; }
        public bool IsFocus { get; set; }
        public int coalition_m { get; set; }
        public int coalition_n { get; set; }
        public float fristWidth { get; set; }
        public float fristHeight { get; set; }
        public float originWidth { get; set; }
        public float originHeight { get; set; }
        public eRotate orignRotate { get; set; }
        public string WithColorOrders;
        public float originfristWidth { get; set; }
        public float originfristHeight { get; set; }
        public IList<TypeChenPin> coalitionList { get; set; }
        public IList<TypeChenPin> mnList {get; set; }
        public int m { get; set; }
        public int n { get; set; }
        public bool isDoBlood { get; set; }
        public bool isblockPack { get; set; }
        public bool isNearFile { get; set; }
        public bool isWait { get; set; }
        public bool isSourceDrop { get; set; }
        /// <summary>
        /// 用于放单
        /// </summary>
        public bool isOnWaite { get; set; }
        public string Company;
        public string Attn;
        public string Tel;
        public string kezhong;
        /// <summary>
        /// Stores the text, then recomputes isBie, 现场跟色 and 跟样 from substring tests on it, so
        /// setting hjg overwrites any value assigned to those two properties earlier. isJiaJi is
        /// only ever set to true here, so a later hjg without 加急 leaves it true. Assigning null
        /// stores it and then throws NullReferenceException at the first Contains.
        /// </summary>
        public string hjg
        {
            get { return _hjg; }
            set
            {
                _hjg = value;
                _isbie = hjg.Contains("模切");
                _现场跟色 = hjg.Contains("现场跟色");
                _跟样 = hjg.Contains("跟样");
                if (hjg.Contains("加急"))
                {
                    isJiaJi = true;
                }
            }
        }

        public bool orderShuangMian;
        public bool isdefineId;
        public bool isXinFengZifan;
        public bool isSingleOrders;
        public bool isMultipleOrders;
        public bool isZhuanBai;
        public string shopName;
        public string shopOrder;
        public string shopCusName;
        public string mederremark { get; set; }
        public string importanttip = "";
        public int SplitIndex;

        public int fristYins
        {
            get;
            set;
        }
        public int nearQty
        {
            get;
            set;
        }
        public bool isExtend { get; set; }
        public int ExtendId
        {
            get { return extendId; }
            set { extendId = value; }
        }
        public bool IsAutoFilter
        {
            get { return _isAutoFilter; }
            set { _isAutoFilter = value; }
        }
        bool _isbie;
        private bool _现场跟色;
        private bool _跟样;
        private bool _拼大张;
        /// <summary>
        /// Both counts start at 1, not 0.
        /// </summary>
        int _拼大张长边数 = 1;
        int _拼大张短边数 = 1;
        private bool _单刀;
        private bool _isAutoFilter;
        private string _hjg = "";
        public bool 现场跟色
        {
            get { return _现场跟色; }
            set { _现场跟色 = value; }
        }
        public bool 跟样
        {
            get { return _跟样; }
            set { _跟样 = value; }
        }
        public bool 拼大张
        {
            get { return _拼大张; }
            set { _拼大张 = value; }
        }
        public int 拼大张长边数
        {
            get { return _拼大张长边数; }
            set { _拼大张长边数 = value; }
        }
        public int 拼大张短边数
        {
            get { return _拼大张短边数; }
            set { _拼大张短边数 = value; }
        }
        public bool 单刀
        {
            get { return _单刀; }
            set { _单刀 = value; }
        }
        public bool bNeedToRotate;
        /// <summary>
        /// Starts with rotation Rotate0, isPuted false, an empty coalitionList, and beis and mn at
        /// 1, while mnList stays null. nearQty copies Yins, which is still 0 at this point, so
        /// nearQty also starts at 0.
        /// </summary>
        public TypeChenPin()
        {

            this.eRotate = eRotate.Rotate0;
            isPuted = false;
            coalitionList = new List<TypeChenPin>();
            beis = 1;
            mn = 1;
            nearQty = Yins;
        }
        /// <summary>
        /// Finalizer that only drops references; it runs on the garbage collector's schedule, not
        /// at a point the caller controls.
        /// </summary>
        ~TypeChenPin()
        {
            this.picimage = null;
            this.coalitionList = null;
            mnList = null;
        }
        /// <summary>
        /// Shallow copy: the clone shares coalitionList, mnList, both cut-line lists and both
        /// images with the original.
        /// </summary>
        public TypeChenPin Clone()
        {
            return (TypeChenPin)this.MemberwiseClone();
        }
        /// <summary>
        /// Drops the picimage reference and leaves every other field as it is.
        /// </summary>
        public void Dispose()
        {
            if (picimage != null)
                picimage = null;
        }
    }
    /// <summary>
    /// Rectangle with an area property computed the same way as TypeChenPin.Pfs.
    /// </summary>
    public class TypeKongZhi
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public int Uesed { get; set; }
        public float Pfs { get { return Width * Height; } }
    }
    public enum eTypeControl
    {
        拼版不干胶 = 25, 专版不干胶 = 16, 信封 = 19, 轮转机不干胶 = 26, 专版单张 = 110, 广告扇 = 22, 拼版名片 = 210, 专版画册 = 120, 扇子 = 121
    }
    /// <summary>
    /// A paper cut size made of placement and base-type enums plus width and height, with derived
    /// names and area.
    /// </summary>
    public class XFKaiZhiType
    {
        private float useRate;
        public string ShortName
        {
            get
            {
                // Concatenates the enum names, so 大 and 四开 give "大四开"; an undeclared enum value
                // prints as its number.
                return _eXFPutType.ToString() + _eKZBaseType.ToString();
            }
        }
        public string Name
        {
            get
            {
                // Appends the size to ShortName, so 大, 四开, 520 and 380 give "大四开520X380mm"; the
                // floats are formatted with the current culture.
                return _eXFPutType.ToString() + _eKZBaseType.ToString() + width.ToString() + "X" + height.ToString() + "mm";
            }
        }
        public float Kzpfs
        {
            get
            {
                // Area recomputed on each read from the current width and height.
                return width * height;
            }
        }

        public float UseRate
        {
            get { return useRate; }
            set { useRate = value; }
        }
        private eKZBaseType _eKZBaseType;
        private eXFPutType _eXFPutType;
        private float width;
        private float height;

        public eKZBaseType EKZBaseType
        {
            get { return this._eKZBaseType; }
            set { this._eKZBaseType = value; }
        }
        public eXFPutType  EXFPutType
        {
            get { return _eXFPutType; }
            set { _eXFPutType = value; }
        }
        public float Width
        {
            get { return width; }
            set { width = value; }
        }
        public float Height
        {
            get { return height; }
            set { height = value; }
        }
    }
    /// <summary>
    /// Values are not contiguous (17, 19 and 23 are among the gaps), so stepping through them by
    /// adding 1 reaches undeclared values.
    /// </summary>
    public enum eKZBaseType
    {
        全开 = 1,
        二开 = 2,
        三开 = 3,
        四开 = 4,
        五开 = 5,
        六开 = 6,
        七开 = 7,
        八开 = 8,
        九开 = 9,
        十开 = 10,
        十一开 = 11,
        十二开 = 12,
        十三开 = 13,
        十四开 = 14,
        十五开 = 15,
        十六开 = 16,
        十八开 = 18,
        二十开 = 20,
        二十一开 = 21,
        二十二开 = 22,
        二十四开 = 24,
        二十五开 = 25,
        二十六开 = 26,
        二十七开 = 27,
        二十八开 = 28,
        三十开 = 30,
        三十二开 = 32,
        三十六开 = 36,
        四十八开 = 48
    }
    public enum eXFPutType
    {
        大 = 1,
        正 = 2
    }
    public enum eStandardType
    {
        常规尺寸 = 1, 非常规尺寸 = 2, 全部 = 3
    }
    [Serializable]
    public enum eRotate
    {
        /// <summary>
        /// Declared out of numeric order: Rotate270 is 4 and Rotate180 is 3, so numeric comparisons
        /// and casts follow 0, 90, 180 and 270 as 1 to 4.
        /// </summary>
        Rotate0 = 1, Rotate90 = 2, Rotate270 = 4, Rotate180 = 3
    }
    [Serializable]
    public enum pointType
    {
        空白点 = 1, 模切点 = 2
    }
}
