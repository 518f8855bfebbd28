/*
 * Order queries for layout item kinds. PinItemType supplies defaults of a zero count, a null table
 * and an empty list. Each subclass overrides GetOrderQty with a SQL count over YinOrder, filtered
 * by qid, status flags and hjg keywords, and runs it through DbHelperSql.Query. XinFeng also
 * overrides GetOrderInfo to return order rows whose columns are renamed to names such as Width,
 * Height, Yins and File. The other overrides of GetOrderInfo and GetNewWaitFile only call the
 * base, so they return null and an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using LANRAREL_SqlHelper;
namespace TalmeTia.PinItemType
{
    /// <summary>
    /// 拼版不干胶
    /// </summary>
    public class BuGanjiaoPin : PinItemType
    {
        /// <summary>
        /// Counts orders that have isok 1, qid 24 or 16, flag 1 or 2 and ispinban 0, and whose hjg
        /// contains at least one term from each of three groups. charindex above 0 is a substring
        /// test, so hjg "模切,特光水胶,覆哑膜" counts, while an hjg with no film term does not. The single
        /// count row's first cell is converted with Convert.ToInt32.
        /// </summary>
        public override int GetOrderQty(SqlParameter[] cmdParms)
        {
            StringBuilder strBui = new StringBuilder();
            strBui.Append("select count(*) as countqty FROM YinOrder where  isok=1 and( qid=24 or qid =16   ) and ( flag=1 or flag =2 ) and ispinban=0 ");
            strBui.Append(" and (    charindex('啤异型',hjg)>0      or   charindex('切成品',hjg)>0    or  charindex('模切',hjg)>0 ) ");
            strBui.Append(" and (  charindex('特光油胶',hjg)>0      or   charindex('特光水胶',hjg)>0   )");
            strBui.Append("and  (  charindex('覆光膜',hjg)>0       or  charindex('不覆膜',hjg)>0    or  charindex('覆哑膜',hjg)>0  )");
            strBui.Append(" and  okdate BETWEEN '@username' AND 'endTime'");
            strBui.Append(" and shengaofile is not null ");
            return Convert.ToInt32(DbHelperSql.Query(strBui.ToString(), CommandType.Text, cmdParms).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// Base returns null, so callers get no table for this kind.
        /// </summary>
        public override DataTable GetOrderInfo(SqlParameter[] cmdParms)
        {
            return base.GetOrderInfo(cmdParms);
        }

    

        /// <summary>
        /// Base returns a new empty list on each call.
        /// </summary>
        public override IList<TypeChenPin> GetNewWaitFile()
        {
            return base.GetNewWaitFile();
        }
    }
    /// <summary>
    /// 拼版不干胶-不跟胶
    /// </summary>
    public class BuGanJiaoZhuan : PinItemType
    {
        /// <summary>
        /// Builds the same query text as BuGanjiaoPin.GetOrderQty, so both kinds report the same
        /// count for the same parameters.
        /// </summary>
        public override int GetOrderQty(SqlParameter[] cmdParms)
        {
            StringBuilder strBui = new StringBuilder();
            strBui.Append("select count(*) as countqty FROM YinOrder where  isok=1 and( qid=24 or qid =16   ) and ( flag=1 or flag =2 ) and ispinban=0 ");
            strBui.Append(" and (    charindex('啤异型',hjg)>0      or   charindex('切成品',hjg)>0    or  charindex('模切',hjg)>0 ) ");
            strBui.Append(" and (  charindex('特光油胶',hjg)>0      or   charindex('特光水胶',hjg)>0   )");
            strBui.Append("and  (  charindex('覆光膜',hjg)>0       or  charindex('不覆膜',hjg)>0    or  charindex('覆哑膜',hjg)>0  )");
            strBui.Append(" and  okdate BETWEEN '@username' AND 'endTime'");
            strBui.Append(" and shengaofile is not null ");
            return Convert.ToInt32(DbHelperSql.Query(strBui.ToString(), CommandType.Text, cmdParms).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// Returns null through the base.
        /// </summary>
        public override DataTable GetOrderInfo(SqlParameter[] cmdParms)
        {
            return base.GetOrderInfo(cmdParms);
        }

      

        public override IList<TypeChenPin> GetNewWaitFile()
        {
            return base.GetNewWaitFile();
        }
    }
    /// <summary>
    /// 信封类型
    /// </summary>
    public class XinFeng : PinItemType
    {

        /// <summary>
        /// Counts orders with qid 19 under the same status filters, with no hjg conditions and a
        /// required non-null shengaofile.
        /// </summary>
        public override int GetOrderQty(SqlParameter[] cmdParms)
        {
            StringBuilder strBui = new StringBuilder();
            strBui.Append("select count(*) as countqty FROM YinOrder where  isok=1 and qid=19 and ( flag=1 or flag =2 ) and ispinban=0 ");
            strBui.Append(" and  okdate BETWEEN '@username' AND 'endTime'");
            strBui.Append(" and shengaofile is not null ");
            return Convert.ToInt32(DbHelperSql.Query(strBui.ToString(), CommandType.Text, cmdParms).Tables[0].Rows[0][0]);

        }

        public override DataTable GetOrderInfo(SqlParameter[] cmdParms)
        {
            // Empty, so the sort text substituted below leaves the outer query unordered.
            string sortKey = string.Empty;
            StringBuilder strBui = new StringBuilder();
            strBui.Append("select  *  from ( ");
            // isblockPack wraps hjg in commas so only a whole entry matches. For example, hjg
            // "覆膜,分款包装" gives a position above 0, while an entry that merely contains the term
            // among other text gives 0.
            strBui.Append("select  uid, WithColorOrders, okdate, startdate, isJiaJi, maderemark, shengaopath, shengaofile,  id as oid, xx as Width , yy as Height,xx*yy as pfs,shuliang as Yins,kuans as mn ,Price ,filepath as [File],filename,hjg,cailiao, charindex(',分款包装,',',' + hjg + ',') as isblockPack,myphoto  FROM YinOrder where isok=1 and ( flag=1 or flag =2 ) and ispinban=0 ");
            // qid is the @qid parameter here, so cmdParms has to supply it.
            strBui.Append("and qid =@qid ");
            strBui.Append(" and  okdate BETWEEN '@startTime' AND '@endTime'");
            strBui.Append(" and shengaofile is not null ");
            // Only rows whose shengaofile text contains ".pdf" are returned.
            strBui.Append(" and shengaofile like '%.pdf%'");
            strBui.Append("@sortType");
            // "@sortType" is plain text rather than a parameter: it is replaced with ") as t "
            // plus sortKey, which closes the subquery opened at the start.
            return DbHelperSql.GetDataTable(strBui.ToString().Replace("@sortType", ") as t " + sortKey), cmdParms);
        }
        public override IList<TypeChenPin> GetNewWaitFile()
        {
            return base.GetNewWaitFile();
        }
    }

    public class PinItemType
    {
        public virtual int GetOrderQty(SqlParameter[] cmdParms) { return 0; }
        public virtual DataTable GetOrderInfo(SqlParameter[] cmdParms)
        {
            return null;
        }
        public virtual IList<TypeChenPin> GetNewWaitFile()
        {
            return new List<TypeChenPin>();
        }
    }
}
