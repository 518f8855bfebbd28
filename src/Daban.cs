using System;

namespace TalmeTia
{
    /// <summary>
    /// 实体类 String 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class DaBan
    {
        /// <summary>
        /// 大版编号
        /// </summary>

        public string banNo;
        /// <summary>
        /// 大版名称
        /// </summary>

        public string Banname;
        /// <summary>
        /// Bindid carries no description of its own; the fields from here on follow the database
        /// columns.
        /// </summary>
        public int Bindid;
        /// <summary>
        /// 版材-大版码纸宽度
        /// </summary>

        public int zhiWidth;
        /// <summary>
        /// 版材-大版码纸高度
        /// </summary>

        public int zhiHeight;
        /// <summary>
        /// 版材-大版码纸面积
        /// </summary>

        public float zhiPfs;
        /// <summary>
        /// 版材-印数
        /// </summary>

        public long YinSum;
        /// <summary>
        /// 序号
        /// </summary>

        public long sunhao;
        /// <summary>
        /// 后加工
        /// </summary>

        public string Hjgs;
        /// <summary>
        /// 是否发外加工
        /// </summary>

        public bool fawai2;
        /// <summary>
        /// 是否发外加工
        /// </summary>

        public bool fawai3;
        /// <summary>
        /// 是否发外加工
        /// </summary>

        public bool fawai4;
        /// <summary>
        /// 是否发外加工
        /// </summary>

        public bool fawai5;
        /// <summary>
        /// 是否发外加工
        /// </summary>

        public bool fawai6;
        /// <summary>
        /// 是否发外加工
        /// </summary>

        public bool fawai7;
        /// <summary>
        /// 是否发外加工
        /// </summary>

        public bool fawai8;
        /// <summary>
        /// 是否上机印刷
        /// </summary>

        public int Printing;
        /// <summary>
        /// 材料名称
        /// </summary>

        public string cailiao;
        /// <summary>
        /// 日期
        /// </summary>

        public string mydate;
        /// <summary>
        /// 印单集合
        /// </summary>

        public string orders;
        /// <summary>
        /// 备注
        /// </summary>

        public string other;
        /// <summary>
        /// 排版规则
        /// </summary>

        public string fmType;
        /// <summary>
        /// 正反拼
        /// </summary>

        public bool pyx;
        /// <summary>
        /// 版材路径
        /// </summary>

        public string banpath3;
        /// <summary>
        /// The number of pieces on the sheet, stored next to the area figures.
        /// </summary>
        public int pings;
        /// <summary>
        /// 内容面积
        /// </summary>

        public float pinPfs;
        /// <summary>
        /// 版材边余料面积
        /// </summary>

        public float outPfs;
        /// <summary>
        /// 使用率
        /// </summary>

        public float Uesed;
        /// <summary>
        /// 附件
        /// </summary>

        public int Files;
        /// <summary>
        /// 跟色大版
        /// </summary>

        public string fllowColorDaBan;
        /// <summary>
        /// 设计师
        /// </summary>

        public string myphoto;


        /// <summary>
        /// 啤版宽度
        /// </summary>

        public float 啤版宽度;
        /// <summary>
        /// 啤版高度
        /// </summary>

        public float 啤版高度;
    }
}
