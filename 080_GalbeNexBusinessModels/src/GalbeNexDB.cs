/*
 * Defines the Entity Framework code-first entity classes for the GalbeNexContext, plus a database
 * initializer for that context. Data annotations map each class to a table and each property to a
 * column, with keys, lengths, nullability and indexes set by attributes. The tables cover approval
 * delegation and its log, card machines, card parse rules, driver types, per-user and
 * per-department counter limits, and daily and monthly department report and total rows. The
 * classes have no behavior; Entity Framework fills and saves them. Most keys are database
 * identities, but UserReset, DepartmentLimits and DepartmentReset take their Id from the caller.
 * The report and total classes link to Department through a nullable Department_Id.
 */
using System;
using System.Data.Entity;
using CSR.Entity.Core;
using CSR.Entity.Config;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure.Annotations;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// MyBips数据库初始化器
    /// </summary>
    public class CreateGalbeNexDatabase : CreateDatabaseIfNotExists<GalbeNexContext>
    {
        /// <summary>
        /// The body is empty and the base implementation is not called. Running this initializer
        /// therefore neither creates a missing database nor invokes the Seed override below. Any
        /// schema must come from some other path.
        /// </summary>
        public override void InitializeDatabase(GalbeNexContext context)
        {
        }

        /// <summary>
        /// 增加数据库初始化动作。
        /// </summary>
        /// <param name="context"></param>
        protected override void Seed(GalbeNexContext context)
        {
        }
    }


    #region 数据库表对应模型类

    /// <summary>
    /// 审批委托信息
    /// </summary>
    [Table("ApprovalDelegate")]
    public class ApprovalDelegate
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// 获取或设置委托人ID。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的UserId字段。
        /// </remarks>
        [Required]
        [Column("UserId")]
        public int UserId { get; set; }

        /// <summary>
        /// 获取或设置被委托人ID。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的DelegateUserId字段。
        /// </remarks>
        [Required]
        [Column("DelegateUserId")]
        public int DelegateUserId { get; set; }

        /// <summary>
        /// 获取或设置委托开始时间。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的BeginDate字段。
        /// </remarks>
        [Required]
        [Column("BeginDate")]
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 获取或设置委托结束时间。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的EndDate字段。
        /// </remarks>
        [Required]
        [Column("EndDate")]
        public DateTime EndDate { get; set; }
    }
    
    /// <summary>
    /// One row per delegation event, with an identity key and a required creation time. UserId and
    /// DelegateUserId are plain integer columns; no foreign key or navigation is declared for them
    /// here. The meaning of the integer Type values is not defined in this class.
    /// </summary>
    [Table("ApprovalDelegateLog")]
    public class ApprovalDelegateLog
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// 获取或设置委托人ID。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的UserId字段。
        /// </remarks>
        [Required]
        [Column("UserId")]
        public int UserId { get; set; }

        /// <summary>
        /// 获取或设置被委托人ID。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的DelegateUserId字段。
        /// </remarks>
        [Required]
        [Column("DelegateUserId")]
        public int DelegateUserId { get; set; }

        /// <summary>
        /// 获取或设置操作类型。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Type字段。
        /// </remarks>
        [Required]
        [Column("Type")]
        public int Type { get; set; }

        /// <summary>
        /// 获取或设置创建时间。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的CreateTime字段。
        /// </remarks>
        [Required]
        [Column("CreateTime")]
        public DateTime CreateTime { get; set; }
    }
    
    /// <summary>
    /// Card machine record with a required SerialNo of at most 200 characters. Address and Mac are
    /// optional, up to 200 characters, and Key is optional, up to 100. Strings with MaxLength map
    /// to bounded columns, and Entity Framework validation rejects longer values when SaveChanges
    /// runs. A Required string also fails validation when it is null or empty, because empty
    /// strings are not allowed by default. PrinterInfo_Id is a nullable plain column with no
    /// ForeignKey attribute or navigation, so this class declares no relationship for it.
    /// </summary>
    [Table("CardMachine")]
    public class CardMachine
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// 获取或设置读卡器序列号。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的SerialNo字段。
        /// </remarks>
        [Required]
        [MaxLength(200)]
        [Column("SerialNo")]
        public string SerialNo { get; set; }

        /// <summary>
        /// 获取或设置读卡器物理地址。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Address字段。
        /// </remarks>
        [MaxLength(200)]
        [Column("Address")]
        public string Address { get; set; }

        /// <summary>
        /// 获取或设置读卡器Mac地址。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Mac字段。
        /// </remarks>
        [MaxLength(200)]
        [Column("Mac")]
        public string Mac { get; set; }

        /// <summary>
        /// 获取或设置读卡器密钥。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Key字段。
        /// </remarks>
        [MaxLength(100)]
        [Column("Key")]
        public string Key { get; set; }

        /// <summary>
        /// 获取或设置打印机ID。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的PrinterInfo_Id字段。
        /// </remarks>
        [Column("PrinterInfo_Id")]
        public int? PrinterInfo_Id { get; set; }
    }

    /// <summary>
    /// Card parse rule combining a card type, a substring start and length, and the name of a parse
    /// function. The Column attribute pins the column name Substringlength, with its lowercase l,
    /// so renaming the property leaves the column unchanged. IsDelete is an int rather than a bool,
    /// so the model accepts any integer value there.
    /// </summary>
    [Table("CardParse")]
    public class CardParse
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// 获取或设置字段名称。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Name字段。
        /// </remarks>
        [Required]
        [MaxLength(200)]
        [Column("Name")]
        public string Name { get; set; }

        /// <summary>
        /// 获取或设置卡类型。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的CardType字段。
        /// </remarks>
        [Required]
        [Column("CardType")]
        public int CardType { get; set; }

        /// <summary>
        /// 获取或设置截取下标。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的SubstringIndex字段。
        /// </remarks>
        [Required]
        [Column("SubstringIndex")]
        public int SubstringIndex { get; set; }

        /// <summary>
        /// 获取或设置截取长度。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Substringlength字段。
        /// </remarks>
        [Required]
        [Column("Substringlength")]
        public int Substringlength { get; set; }

        /// <summary>
        /// 获取或设置卡序列号解析算法函数名称。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的ParseFunc字段。
        /// </remarks>
        [Required]
        [MaxLength(200)]
        [Column("ParseFunc")]
        public string ParseFunc { get; set; }

        /// <summary>
        /// 获取或设置是否已删除。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的IsDelete字段。
        /// </remarks>
        [Required]
        [Column("IsDelete")]
        public int IsDelete { get; set; }
    }
    
    /// <summary>
    /// Driver type lookup row. TypeName is Required but has no MaxLength, so Entity Framework maps
    /// it to an unbounded string column by convention. IsDelete is an int, as in CardParse.
    /// </summary>
    [Table("DriverType")]
    public class DriverType
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// 获取或设置驱动类型。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的TypeName字段。
        /// </remarks>
        [Required]
        [Column("TypeName")]
        public string TypeName { get; set; }

        /// <summary>
        /// 获取或设置是否已删除。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的IsDelete字段。
        /// </remarks>
        [Required]
        [Column("IsDelete")]
        public int IsDelete { get; set; }
    }

    /// <summary>
    /// The key uses DatabaseGeneratedOption.None, so the inserting code must set Id itself.
    /// Inserting two rows with the same Id fails on save with a primary key violation. Every limit
    /// column and EndTime is nullable, so a row can leave any counter without a stored value.
    /// </summary>
    [Table("UserReset")]
    public class UserReset
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Id { get; set; }

        /// <summary>
        /// 获取或设置黑白打印限制
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的PrintBlack字段。
        /// </remarks>
        [Column("PrintBlack")]
        public int? PrintBlack { get; set; }

        /// <summary>
        /// 获取或设置彩色打印限制
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的PrintColor字段。
        /// </remarks>
        [Column("PrintColor")]
        public int? PrintColor { get; set; }

        /// <summary>
        /// 获取或设置黑白复印限制
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的CopyBlack字段。
        /// </remarks>
        [Column("CopyBlack")]
        public int? CopyBlack { get; set; }

        /// <summary>
        /// 获取或设置彩色复印限制
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的CopyColor字段。
        /// </remarks>
        [Column("CopyColor")]
        public int? CopyColor { get; set; }

        /// <summary>
        /// 获取或设置扫描限制
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的ScanCount字段。
        /// </remarks>
        [Column("ScanCount")]
        public int? ScanCount { get; set; }

        /// <summary>
        /// 获取或设置最后操作时间
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的EndTime字段。
        /// </remarks>
        [Column("EndTime")]
        public DateTime? EndTime { get; set; }
    }
    
    /// <summary>
    /// Daily report row, keyed to a date and an optional department. It holds one measure per
    /// combination of job type, page size, simplex or duplex type and color type. It carries the
    /// same measure columns as DepartmentMonthReport, but identifies its period by a single date
    /// column instead of a year and month pair.
    /// </summary>
    [Table("DepartmentDayReport")]
    public class DepartmentDayReport
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// 
        /// 有以下多种情况：
        /// 1.在极端情况下如果没有单个部门的数据记录，此时需要统计学校数据。
        /// 2.如果存在部门的打印记录，则按照部门统计，即使只有一个部门有记录也需要统计具体到部门的记录。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// 日报日期
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的ReportDate字段。
        /// 天报表存储的是：yyyy-MM-dd 00:00:00.000，这样可以存储年月日的数据。，
        /// 这样的好处可以通过年月日的格式经行汇总。
        /// </remarks>
        [Required]
        [Column("ReportDate")]
        [Index("IX_DepartmentDayReport_Date")]
        public DateTime ReportDate { get; set; }

        /// <summary>
        /// Nullable, so a row may carry no department. Entity Framework then leaves the Department
        /// navigation null.
        /// </summary>
        [Column("Department_Id")]
        public int? Department_Id { get; set; }

        /// <summary>
        /// Ties the Department navigation to Department_Id above. Because the property is virtual,
        /// Entity Framework can create a proxy that loads the department on first access when lazy
        /// loading is enabled.
        /// </summary>
        [ForeignKey("Department_Id")]
        public virtual Department Department { get; set; }

        /// <summary>
        /// Both this index and the one on ReportDate are non-unique, single-column indexes. Queries
        /// filtering by job type or by date can use them, but nothing at the schema level stops two
        /// rows from having the same date, department and job type.
        /// </summary>
        [Required]
        [Column("JobType")]
        [Index("IX_DepartmentDayReport_JobType")]
        public int JobType { get; set; }

        /// <summary>
        /// Optional and limited to 50 characters, so it is the only grouping column here that may
        /// be null.
        /// </summary>
        [MaxLength(50)]
        [Column("PageSize")]
        public string PageSize { get; set; }

        /// <summary>
        /// SimpleDuplexType and ColorType are non-nullable ints. Required adds nothing for value
        /// types, because an int is never null and so always passes that check.
        /// </summary>
        [Required]
        [Column("SimpleDuplexType")]
        public int SimpleDuplexType { get; set; }

        [Required]
        [Column("ColorType")]
        public int ColorType { get; set; }

        /// <summary>
        /// A 32-bit count, so its range ends at 2,147,483,647.
        /// </summary>
        [Required]
        [Column("PageCount")]
        public int PageCount { get; set; }

        /// <summary>
        /// Declared as long, unlike the int counters. It holds values up to about 9.2 × 10^18, well
        /// beyond the int limit of 2,147,483,647.
        /// </summary>
        [Required]
        [Column("OutputCost")]
        public long OutputCost { get; set; }
    }

    /// <summary>
    /// Daily totals row for an optional department. It holds print, copy and scan counts, plus a
    /// total cost kept as a long. Its period is one date column, indexed without uniqueness.
    /// </summary>
    [Table("DepartmentDayTotal")]
    public class DepartmentDayTotal
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// 
        /// 有以下多种情况：
        /// 1.在极端情况下如果没有单个部门的数据记录，此时需要统计学校数据。
        /// 2.如果存在部门的打印记录，则按照部门统计，即使只有一个部门有记录也需要统计具体到部门的记录。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// 日报日期
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的ReportDate字段。
        /// 天报表存储的是：yyyy-MM-dd 00:00:00.000，这样可以存储年月日的数据。，
        /// 这样的好处可以通过年月日的格式经行汇总。
        /// </remarks>
        [Required]
        [Column("ReportDate")]
        [Index("IX_DepartmentDayTotal_Date")]
        public DateTime ReportDate { get; set; }

        /// <summary>
        /// Nullable in the same way as the report tables, so a totals row can exist with no
        /// department.
        /// </summary>
        [Column("Department_Id")]
        public int? Department_Id { get; set; }

        /// <summary>
        /// Virtual navigation through Department_Id; it is null whenever Department_Id is null.
        /// </summary>
        [ForeignKey("Department_Id")]
        public virtual Department Department { get; set; }

        /// <summary>
        /// The print counters that follow are separate stored columns. The schema keeps no relation
        /// between them, so any agreement between the total and its parts depends on whoever writes
        /// the row.
        /// </summary>
        [Required]
        [Column("PrintBlackCount")]
        public int PrintBlackCount { get; set; }

        [Required]
        [Column("PrintColorCount")]
        public int PrintColorCount { get; set; }

        [Required]
        [Column("PrintSimpleCount")]
        public int PrintSimpleCount { get; set; }

        [Required]
        [Column("PrintDuplexCount")]
        public int PrintDuplexCount { get; set; }

        [Required]
        [Column("PrintTotalCount")]
        public int PrintTotalCount { get; set; }

        /// <summary>
        /// The copy counters mirror the print counters, with separate black, color, simplex, duplex
        /// and total columns.
        /// </summary>
        [Required]
        [Column("CopyBlackCount")]
        public int CopyBlackCount { get; set; }

        [Required]
        [Column("CopyColorCount")]
        public int CopyColorCount { get; set; }

        [Required]
        [Column("CopySimpleCount")]
        public int CopySimpleCount { get; set; }

        [Required]
        [Column("CopyDuplexCount")]
        public int CopyDuplexCount { get; set; }

        [Required]
        [Column("CopyTotalCount")]
        public int CopyTotalCount { get; set; }

        /// <summary>
        /// A single scan count, with no color or duplex breakdown.
        /// </summary>
        [Required]
        [Column("ScanTotalCount")]
        public int ScanTotalCount { get; set; }

        /// <summary>
        /// Kept as a long, matching OutputCost in the report tables.
        /// </summary>
        [Required]
        [Column("OutputTotalCost")]
        public long OutputTotalCost { get; set; }
    }

    /// <summary>
    /// A row pairs a department with a parent and a level number. All three are required ints with
    /// no foreign keys declared, so the schema does not check that they reference existing
    /// departments.
    /// </summary>
    [Table("DepartmentLevel")]
    public class DepartmentLevel
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [Required]
        [Column("DepartmentId")]
        public int DepartmentId { get; set; }

        /// <summary>
        /// Non-unique index for lookups by parent. The same DepartmentId and ParentId pair can
        /// appear in more than one row.
        /// </summary>
        [Required]
        [Column("ParentId")]
        [Index("IX_DepartmentLevel_ParentId")]
        public int ParentId { get; set; }

        /// <summary>
        /// ParentLevel is a plain int, and the schema places no range on it.
        /// </summary>
        [Required]
        [Column("ParentLevel")]
        public int ParentLevel { get; set; }
    }

    /// <summary>
    /// Like UserReset, this entity has a caller-assigned Id and nullable counters plus EndTime.
    /// Unlike it, the members carry no column remarks, and the table name differs.
    /// </summary>
    [Table("DepartmentLimits")]
    public class DepartmentLimits
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Id { get; set; }

        /// <summary>
        /// 获取或设置黑白打印限制
        /// </summary>
        [Column("PrintBlack")]
        public int? PrintBlack { get; set; }

        /// <summary>
        /// 获取或设置彩色打印限制
        /// </summary>
        [Column("PrintColor")]
        public int? PrintColor { get; set; }

        /// <summary>
        /// 获取或设置黑白复印限制
        /// </summary>
        [Column("CopyBlack")]
        public int? CopyBlack { get; set; }

        /// <summary>
        /// 获取或设置彩色复印限制
        /// </summary>
        [Column("CopyColor")]
        public int? CopyColor { get; set; }

        /// <summary>
        /// 获取或设置扫描限制
        /// </summary>
        [Column("ScanCount")]
        public int? ScanCount { get; set; }

        /// <summary>
        /// 获取或设置最后操作时间
        /// </summary>
        [Column("EndTime")]
        public DateTime? EndTime { get; set; }
    }

    /// <summary>
    /// Monthly row identified by the ReportYear and ReportMonth ints and an optional department. No
    /// index or uniqueness is declared on year, month or department. The print, copy and scan
    /// counts are required ints, while each ratio is a nullable float.
    /// </summary>
    [Table("DepartmentMonthRatio")]
    public class DepartmentMonthRatio
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// 
        /// 有以下多种情况：
        /// 1.在极端情况下如果没有单个部门的数据记录，此时需要统计学校数据。
        /// 2.如果存在部门的打印记录，则按照部门统计，即使只有一个部门有记录也需要统计具体到部门的记录。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// 报表年份
        /// </summary>
        [Required]
        [Column("ReportYear")]
        public int ReportYear { get; set; }

        /// <summary>
        /// 报表月份
        /// </summary>
        [Required]
        [Column("ReportMonth")]
        public int ReportMonth { get; set; }

        /// <summary>
        /// A null value allows a row with no department, as in the daily tables.
        /// </summary>
        [Column("Department_Id")]
        public int? Department_Id { get; set; }

        /// <summary>
        /// Virtual navigation resolved through Department_Id.
        /// </summary>
        [ForeignKey("Department_Id")]
        public virtual Department Department { get; set; }

        [Required]
        [Column("PrintBlackCount")]
        public int PrintBlackCount { get; set; }

        [Required]
        [Column("PrintColorCount")]
        public int PrintColorCount { get; set; }

        [Required]
        [Column("PrintTotalCount")]
        public int PrintTotalCount { get; set; }

        /// <summary>
        /// Every ratio column in this class is a single-precision float?. It holds about seven
        /// significant digits and stays null until something writes a value.
        /// </summary>
        [Column("PrintSameRatio")]
        public float? PrintSameRatio { get; set; }

        [Column("PrintChainRatio")]
        public float? PrintChainRatio { get; set; }

        /// <summary>
        /// The copy counts follow the same black, color and total layout as the print counts above.
        /// </summary>
        [Required]
        [Column("CopyBlackCount")]
        public int CopyBlackCount { get; set; }

        [Required]
        [Column("CopyColorCount")]
        public int CopyColorCount { get; set; }

        [Required]
        [Column("CopyTotalCount")]
        public int CopyTotalCount { get; set; }

        [Column("CopySameRatio")]
        public float? CopySameRatio { get; set; }

        [Column("CopyChainRatio")]
        public float? CopyChainRatio { get; set; }

        /// <summary>
        /// A single scan total, paired with its own two nullable ratios.
        /// </summary>
        [Required]
        [Column("ScanTotalCount")]
        public int ScanTotalCount { get; set; }

        [Column("ScanSameRatio")]
        public float? ScanSameRatio { get; set; }

        [Column("ScanChainRatio")]
        public float? ScanChainRatio { get; set; }
    }

    /// <summary>
    /// Monthly counterpart of DepartmentDayReport, with the same measure columns. The period is the
    /// ReportYear and ReportMonth pair rather than a date, so no date truncation is involved.
    /// </summary>
    [Table("DepartmentMonthReport")]
    public class DepartmentMonthReport
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// 
        /// 有以下多种情况：
        /// 1.在极端情况下如果没有单个部门的数据记录，此时需要统计学校数据。
        /// 2.如果存在部门的打印记录，则按照部门统计，即使只有一个部门有记录也需要统计具体到部门的记录。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// 报表年份
        /// </summary>
        [Required]
        [Column("ReportYear")]
        public int ReportYear { get; set; }

        /// <summary>
        /// 报表月份
        /// </summary>
        [Required]
        [Column("ReportMonth")]
        public int ReportMonth { get; set; }

        /// <summary>
        /// Nullable, so a monthly report row may have no department.
        /// </summary>
        [Column("Department_Id")]
        public int? Department_Id { get; set; }

        /// <summary>
        /// Virtual navigation through Department_Id, loaded lazily when lazy loading is enabled.
        /// </summary>
        [ForeignKey("Department_Id")]
        public virtual Department Department { get; set; }

        /// <summary>
        /// Unlike the daily table, JobType here has no index, and neither do the year and month
        /// columns.
        /// </summary>
        [Required]
        [Column("JobType")]
        public int JobType { get; set; }

        /// <summary>
        /// Optional, with at most 50 characters.
        /// </summary>
        [MaxLength(50)]
        [Column("PageSize")]
        public string PageSize { get; set; }

        /// <summary>
        /// SimpleDuplexType, ColorType and PageCount are non-nullable ints. PageCount is therefore
        /// capped at 2,147,483,647.
        /// </summary>
        [Required]
        [Column("SimpleDuplexType")]
        public int SimpleDuplexType { get; set; }

        [Required]
        [Column("ColorType")]
        public int ColorType { get; set; }

        [Required]
        [Column("PageCount")]
        public int PageCount { get; set; }

        /// <summary>
        /// Kept as a 64-bit long, like the daily OutputCost.
        /// </summary>
        [Required]
        [Column("OutputCost")]
        public long OutputCost { get; set; }
    }

    /// <summary>
    /// Monthly counterpart of DepartmentDayTotal. It has the same eleven int counters and a long
    /// total cost, but keys its period on ReportYear and ReportMonth.
    /// </summary>
    [Table("DepartmentMonthTotal")]
    public class DepartmentMonthTotal
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// 报表年份
        /// </summary>
        [Required]
        [Column("ReportYear")]
        public int ReportYear { get; set; }

        /// <summary>
        /// 报表月份
        /// </summary>
        [Required]
        [Column("ReportMonth")]
        public int ReportMonth { get; set; }

        /// <summary>
        /// A null value permits a monthly total with no department.
        /// </summary>
        [Column("Department_Id")]
        public int? Department_Id { get; set; }

        /// <summary>
        /// Virtual navigation through Department_Id.
        /// </summary>
        [ForeignKey("Department_Id")]
        public virtual Department Department { get; set; }

        /// <summary>
        /// Each counter is stored independently, and the schema keeps no relation between the parts
        /// and the totals.
        /// </summary>
        [Required]
        [Column("PrintBlackCount")]
        public int PrintBlackCount { get; set; }

        [Required]
        [Column("PrintColorCount")]
        public int PrintColorCount { get; set; }

        [Required]
        [Column("PrintSimpleCount")]
        public int PrintSimpleCount { get; set; }

        [Required]
        [Column("PrintDuplexCount")]
        public int PrintDuplexCount { get; set; }

        [Required]
        [Column("PrintTotalCount")]
        public int PrintTotalCount { get; set; }

        [Required]
        [Column("CopyBlackCount")]
        public int CopyBlackCount { get; set; }

        [Required]
        [Column("CopyColorCount")]
        public int CopyColorCount { get; set; }

        [Required]
        [Column("CopySimpleCount")]
        public int CopySimpleCount { get; set; }

        [Required]
        [Column("CopyDuplexCount")]
        public int CopyDuplexCount { get; set; }

        [Required]
        [Column("CopyTotalCount")]
        public int CopyTotalCount { get; set; }

        [Required]
        [Column("ScanTotalCount")]
        public int ScanTotalCount { get; set; }

        /// <summary>
        /// A 64-bit cost total.
        /// </summary>
        [Required]
        [Column("OutputTotalCost")]
        public long OutputTotalCost { get; set; }
    }

    /// <summary>
    /// Same shape as UserReset and DepartmentLimits. The Id is not generated, so the caller must
    /// assign it, and a duplicate Id fails on save. All counters and EndTime are nullable.
    /// </summary>
    [Table("DepartmentReset")]
    public class DepartmentReset
    {
        /// <summary>
        /// 获取或设置记录标识。
        /// </summary>
        /// <remarks>
        /// 该属性对应数据表的Id字段。
        /// </remarks>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Id { get; set; }

        /// <summary>
        /// 获取或设置黑白打印限制
        /// </summary>
        [Column("PrintBlack")]
        public int? PrintBlack { get; set; }

        /// <summary>
        /// 获取或设置彩色打印限制
        /// </summary>
        [Column("PrintColor")]
        public int? PrintColor { get; set; }

        /// <summary>
        /// 获取或设置黑白复印限制
        /// </summary>
        [Column("CopyBlack")]
        public int? CopyBlack { get; set; }

        /// <summary>
        /// 获取或设置彩色复印限制
        /// </summary>
        [Column("CopyColor")]
        public int? CopyColor { get; set; }

        /// <summary>
        /// 获取或设置扫描限制
        /// </summary>
        [Column("ScanCount")]
        public int? ScanCount { get; set; }

        /// <summary>
        /// 获取或设置最后操作时间
        /// </summary>
        [Column("EndTime")]
        public DateTime? EndTime { get; set; }
    }


    #endregion
}
