/*
 * Each class here bundles one or more values into public readonly fields that its constructor sets
 * once, so an instance keeps the same field values after construction. None of the classes has
 * methods or validation, so whatever is passed, including null strings or lists, is stored exactly
 * as given. Several classes have identical shapes, such as a single bool or a single int, and
 * differ only by type. The [In] attribute, made available by this namespace import, marks every
 * constructor parameter as input-only.
 */
using System.Runtime.InteropServices;

/// <summary>
/// The flag is set only by the constructor, so changing it means creating a new instance; the next
/// two classes have the same shape.
/// </summary>
internal class DynamicBinding
{
    public readonly bool isDynamic;
    public DynamicBinding([In] bool isDynamic)
    {
        this.isDynamic = isDynamic;
    }

}
internal class DynamicInvokeOptions
{
    public readonly bool isDynamic;
    public DynamicInvokeOptions([In] bool isDynamic)
    {
        this.isDynamic = isDynamic;
    }

}
internal class DynamicCallFlag
{
    public readonly bool isDynamic;
    public DynamicCallFlag([In] bool isDynamic)
    {
        this.isDynamic = isDynamic;
    }

}
internal class SqlQuery
{
    public readonly string sql;
    public SqlQuery([In] string sql)
    {
        this.sql = sql;
    }

}
internal class QueryParameter
{
    public readonly string param;
    public QueryParameter([In] string param)
    {
        this.param = param;
    }

}
internal class DateTimeListQuery
{
    /// <summary>
    /// Readonly fixes only the reference: the constructor stores the caller's list itself, so later
    /// changes made through any other reference to that list show up here.
    /// </summary>
    public readonly System.Collections.Generic.List<System.DateTime> dateTimes;
    public readonly int eqNo;
    public readonly int ycNo;
    /// <summary>
    /// The type is kept as a raw string; nothing here checks it against a known set of values.
    /// </summary>
    public readonly string type;
    public DateTimeListQuery([In] System.Collections.Generic.List<System.DateTime> dateTimes, [In] int eqNo, [In] int ycNo, [In] string type)
    {
        this.dateTimes = dateTimes;
        this.eqNo = eqNo;
        this.ycNo = ycNo;
        this.type = type;
    }

}
internal class TimeRangeQuery
{
    /// <summary>
    /// Nothing ties bgn to end, so a bgn later than end is stored unchanged.
    /// </summary>
    public readonly System.DateTime bgn;
    public readonly System.DateTime end;
    public readonly int eqNo;
    public readonly int ycNo;
    public readonly string type;
    public TimeRangeQuery([In] System.DateTime bgn, [In] System.DateTime end, [In] int eqNo, [In] int ycNo, [In] string type)
    {
        this.bgn = bgn;
        this.end = end;
        this.eqNo = eqNo;
        this.ycNo = ycNo;
        this.type = type;
    }

}
internal class UserEquipmentKey
{
    public readonly int equipNo;
    public readonly int no;
    /// <summary>
    /// A null or empty userName is accepted and kept as it is.
    /// </summary>
    public readonly string userName;
    public UserEquipmentKey([In] int equipNo, [In] int no, [In] string userName)
    {
        this.equipNo = equipNo;
        this.no = no;
        this.userName = userName;
    }

}
internal class UserEquipmentValueRequest
{
    public readonly int equipNo;
    public readonly int no;
    /// <summary>
    /// Same fields as UserEquipmentKey plus a string value, which is stored as given.
    /// </summary>
    public readonly string value;
    public readonly string userName;
    public UserEquipmentValueRequest([In] int equipNo, [In] int no, [In] string value, [In] string userName)
    {
        this.equipNo = equipNo;
        this.no = no;
        this.value = value;
        this.userName = userName;
    }

}
internal class OpenState
{
    public readonly bool isOpen;
    public OpenState([In] bool isOpen)
    {
        this.isOpen = isOpen;
    }

}
internal class RealTimeEventItemRequest
{
    /// <summary>
    /// The string is kept as passed and is never parsed here.
    /// </summary>
    public readonly string wcfRealTimeEventItem;
    public RealTimeEventItemRequest([In] string wcfRealTimeEventItem)
    {
        this.wcfRealTimeEventItem = wcfRealTimeEventItem;
    }

}
internal class EquipmentIdList
{
    /// <summary>
    /// As with DateTimeListQuery, the stored list is the caller's own list, and a null list is
    /// accepted.
    /// </summary>
    public readonly System.Collections.Generic.List<int> equipNos;
    public EquipmentIdList([In] System.Collections.Generic.List<int> equipNos)
    {
        this.equipNos = equipNos;
    }

}
internal class EquipmentRequest
{
    public readonly int equipNo;
    public EquipmentRequest([In] int equipNo)
    {
        this.equipNo = equipNo;
    }

}
internal class TelemetrySignalRequest
{
    public readonly int equipNo;
    public readonly int ycyxNo;
    public readonly string type;
    public TelemetrySignalRequest([In] int equipNo, [In] int ycyxNo, [In] string type)
    {
        this.equipNo = equipNo;
        this.ycyxNo = ycyxNo;
        this.type = type;
    }

}
internal class EquipmentQuery
{
    public readonly int equipNo;
    public EquipmentQuery([In] int equipNo)
    {
        this.equipNo = equipNo;
    }

}
internal class EquipmentPushSetting
{
    public readonly int equipNo;
    public readonly bool isPush;
    public EquipmentPushSetting([In] int equipNo, [In] bool isPush)
    {
        this.equipNo = equipNo;
        this.isPush = isPush;
    }

}
internal class EquipmentKey
{
    public readonly int equipNo;
    public EquipmentKey([In] int equipNo)
    {
        this.equipNo = equipNo;
    }

}
internal class PagedHistoryQuery
{
    public readonly System.DateTime bgn;
    public readonly System.DateTime end;
    public readonly int stano;
    /// <summary>
    /// Unlike the other identifiers in this class, eqpno is a string, so it can carry text that is
    /// not a number.
    /// </summary>
    public readonly string eqpno;
    public readonly int ycyxno;
    public readonly int type;
    /// <summary>
    /// Neither paging field is checked, so zero or negative values are stored unchanged.
    /// </summary>
    public readonly int pagenum;
    public readonly int pageIndex;
    public PagedHistoryQuery([In] System.DateTime bgn, [In] System.DateTime end, [In] int stano, [In] string eqpno, [In] int ycyxno, [In] int type, [In] int pagenum, [In] int pageIndex)
    {
        this.bgn = bgn;
        this.end = end;
        this.stano = stano;
        this.eqpno = eqpno;
        this.ycyxno = ycyxno;
        this.type = type;
        this.pagenum = pagenum;
        this.pageIndex = pageIndex;
    }

}
