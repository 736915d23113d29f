using CSR.Entity;
using System;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models.Init;
using Oracle.ManagedDataAccess.Client;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 数据库实体类
    /// </summary>
    public class GalbeNexContext : CSRContext
    {
        /// <summary>
        /// Runs once per AppDomain before the first instance. SetInitializer applies to
        /// GalbeNexContext exactly, so a derived context type needs its own initializer.
        /// </summary>
        static GalbeNexContext()
        {
            // 设置初始化器为创建
            Database.SetInitializer<GalbeNexContext>(
                new CreateGalbeNexDatabase());
        }

        /// <summary>
        /// 数据库类型
        /// </summary>
        public DatabaseType DatabaseType { get; private set; }
        /// <summary>
        /// 连接字符串
        /// </summary>
        public string ConnectionString { get; private set; }
        /// <summary>
        /// 系统数据库上下文的类型
        /// </summary>
        private Type dbContextType;
        /// <summary>
        /// 是否创建数据库
        /// </summary>
        internal bool IsInit { get; set; }

        /// <summary>
        /// 初始化系统数据库上下文
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="dbType"></param>
        /// <param name="dbContextType"></param>
        public GalbeNexContext(string connectionString, DatabaseType dbType, bool isInit, Type dbContextType)
            : base(InitDataBase.GetConnection(connectionString, dbType))
        {
            // InitDatabase is virtual, so an override in a derived context runs here, before that
            // derived class's constructor body.
            this.InitDatabase(connectionString, dbType, isInit, dbContextType);
            
        }

        /// <summary>
        /// 初始化系统数据库上下文
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="dbType"></param>
        public GalbeNexContext(string connectionString, DatabaseType dbType, bool isInit)
            : base(InitDataBase.GetConnection(connectionString, dbType))
        {
            // The context type given to Init is always GalbeNexContext here, even when a derived
            // class calls this overload; use the four-argument constructor to pass another type.
            this.InitDatabase(connectionString, dbType, isInit, typeof(GalbeNexContext));
        }

        /// <summary>
        /// 初始化数据库
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="dbType"></param>
        /// <param name="isInit"></param>
        /// <param name="dbContextType"></param>
        protected virtual void InitDatabase(string connectionString, DatabaseType dbType, bool isInit, Type dbContextType)
        {
            // 设置数据调试
            Database.Log = WriteSQL;
            
            // These are assigned before InitDataBase.Init so that OnModelCreating, GetColumn and
            // GetParamter already see the engine and connection string if Init builds the model or
            // runs SQL.
            DatabaseType = dbType;
            ConnectionString = connectionString;
            IsInit = isInit;
            this.dbContextType = dbContextType;
            InitDataBase.Init(ConnectionString, DatabaseType, this, IsInit, this.dbContextType);
        }

        /// <summary>
        /// 写SQL
        /// </summary>
        internal void WriteSQL(string s)
        {
        }

        /// <summary>
        /// 为了解决数据架构支持的问题
        /// </summary>
        /// <param name="modelBuilder"></param>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Unless the base context varies the model cache key, EF builds this model once per
            // context type and reuses it, so the schema chosen by the first Oracle context applies
            // to every later one in the process.
            if (DatabaseType == DatabaseType.Oracle)
            {
                // The connection string must carry a User Id, because the schema name is taken
                // from it.
                OracleConnectionStringBuilder ocsb = new OracleConnectionStringBuilder(ConnectionString);
                // EF uses "dbo" as the default schema unless told otherwise, and Oracle has no
                // such schema, so tables go under the login's own schema. Oracle stores unquoted
                // names in upper case, so a User Id of "tortalin" gives schema "TORTALIN".
                modelBuilder.HasDefaultSchema(ocsb.UserID.ToUpper());
            }
            // The base configuration is still applied for every engine, after the Oracle schema is
            // set.
            base.OnModelCreating(modelBuilder);
        }


        /// <summary>
        /// 返回字段的相关信息
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public virtual string GetColumn(string column)
        {
            // Quotes a column name for the current engine so reserved words work as identifiers.
            // WebModule's "Order" column becomes [Order] on SQL Server and SQLite, `Order` on
            // MySQL and "Order" on Oracle.
            switch (this.DatabaseType)
            {
                case DatabaseType.SQLServer:
                case DatabaseType.SQLite:
                    return string.Format("[{0}]", column);
                case DatabaseType.MySql:
                    return string.Format("`{0}`", column);

                // Double quotes make the name case-sensitive on Oracle, so the text must match the
                // case the column was created with.
                case DatabaseType.Oracle:
                    return string.Format("\"{0}\"", column);

                // An unknown engine gets the name back unquoted.
                default:
                    return column;
            }
        }

        /// <summary>
        /// 返回参数的相关信息
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public virtual string GetParamter(string name)
        {
            // Gives the placeholder text for a parameter. The name is passed without a prefix, so
            // "Id" becomes @Id, ?Id or :Id. Passing "@Id" would give "@@Id".
            switch (this.DatabaseType)
            {
                case DatabaseType.SQLite:
                case DatabaseType.SQLServer:
                    return string.Format("@{0}", name);
                case DatabaseType.MySql:
                    return string.Format("?{0}", name);
                case DatabaseType.Oracle:
                    return string.Format(":{0}", name);
                default:
                    return name;
            }
        }

        /// <summary>
        /// 创建参数信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public virtual DbParameter CreateParamter(string name, object obj)
        {
            // Builds a provider-specific parameter whose name matches the placeholder from
            // GetParamter, so SQL text and parameter list agree for each engine.
            switch (this.DatabaseType)
            {
                case DatabaseType.SQLServer:
                    // ADO.NET treats a null Value as no value supplied, so null is sent as
                    // DBNull.Value to write SQL NULL.
                    return new SqlParameter(this.GetParamter(name), obj == null ? DBNull.Value : obj);

                case DatabaseType.SQLite:
                    return new SQLiteParameter(this.GetParamter(name), obj == null ? DBNull.Value : obj);

                case DatabaseType.MySql:
                    return new MySqlParameter(this.GetParamter(name), obj == null ? DBNull.Value : obj);

                case DatabaseType.Oracle:
                    return new OracleParameter(this.GetParamter(name), obj == null ? (object)DBNull.Value : obj);

                // An unknown engine gets null rather than a parameter, so callers must not add the
                // result to a command unchecked.
                default:
                    return null;
            }
        }





        /// <summary>
        /// 角色
        /// </summary>
        public virtual DbSet<Role> Role { get; set; }

        /// <summary>
        /// 网页模块
        /// </summary>
        public virtual DbSet<WebModule> WebModule { get; set; }

        /// <summary>
        /// 用户角色权限
        /// </summary>
        public virtual DbSet<RoleWebModule> RoleWebModule { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public virtual DbSet<Department> Department { get; set; }

        /// <summary>
        /// 部门级别
        /// </summary>
        public virtual DbSet<DepartmentLevel> DepartmentLevel { get; set; }

        /// <summary>
        /// 用户
        /// </summary>
        public virtual DbSet<User> User { get; set; }

        /// <summary>
        /// 用户卡
        /// </summary>
        public virtual DbSet<UserCard> UserCard { get; set; }

        /// <summary>
        /// 域信息
        /// </summary>
        public virtual DbSet<DomainInfo> DomainInfo { get; set; }

        /// <summary>
        /// 服务器信息
        /// </summary>
        public virtual DbSet<ServerInfo> ServerInfo { get; set; }

        /// <summary>
        /// 服务器运行记录
        /// </summary>
        public virtual DbSet<ServerRunLog> ServerRunLog { get; set; }

        /// <summary>
        /// 服务器磁盘运行记录
        /// </summary>
        public virtual DbSet<ServerDiskRunLog> ServerDiskRunLog { get; set; }

        /// <summary>
        /// 服务信息
        /// </summary>
        public virtual DbSet<ServiceInfo> ServiceInfo { get; set; }

        /// <summary>
        /// 工作站信息
        /// </summary>
        public virtual DbSet<PrintService> PrintService { get; set; }

        /// <summary>
        /// 卡解析
        /// </summary>
        public virtual DbSet<CardParse> CardParse { get; set; }

        /// <summary>
        /// 卡机器
        /// </summary>
        public virtual DbSet<CardMachine> CardMachine { get; set; }

        /// <summary>
        /// 打印机
        /// </summary>
        public virtual DbSet<PrinterInfo> PrinterInfo { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        public virtual DbSet<Document> Document { get; set; }

        /// <summary>
        /// 文件信息
        /// </summary>
        public virtual DbSet<DocumentInfo> DocumentInfo { get; set; }

        /// <summary>
        /// 文件输出
        /// </summary>
        public virtual DbSet<DocumentOutput> DocumentOutput { get; set; }

        /// <summary>
        /// 项目经费信息
        /// </summary>
        public virtual DbSet<ProjectInfo> ProjectInfo { get; set; }

        /// <summary>
        /// 项目经费消费
        /// </summary>
        public virtual DbSet<ProjectUsed> ProjectUsed { get; set; }

        /// <summary>
        /// 用户金额
        /// </summary>
        public virtual DbSet<UserAmount> UserAmount { get; set; }

        /// <summary>
        /// 用户重置
        /// </summary>
        public virtual DbSet<UserReset> UserReset { get; set; }

        /// <summary>
        /// 用户转账记录日志
        /// </summary>
        public virtual DbSet<UserAddMoneyLog> UserAddMoneyLog { get; set; }

        /// <summary>
        /// 计费规则
        /// </summary>
        public virtual DbSet<PriceInfo> PriceInfo { get; set; }

        /// <summary>
        /// 打印机文件监控
        /// </summary>
        public virtual DbSet<PrinterWatchList> PrinterWatchList { get; set; }

        /// <summary>
        /// 操作日志
        /// </summary>
        public virtual DbSet<OperationLog> OperationLog { get; set; }

        /// <summary>
        /// SDK服务器
        /// </summary>
        public virtual DbSet<SdkService> SdkService { get; set; }

        /// <summary>
        /// SDK打印机
        /// </summary>
        public virtual DbSet<PrinterSdkInfo> PrinterSdkInfo { get; set; }

        /// <summary>
        /// 配置管理
        /// </summary>
        public virtual DbSet<SysConfig> SysConfig { get; set; }

        /// <summary>
        /// 用户设置
        /// </summary>
        public virtual DbSet<UserConfig> UserConfig { get; set; }

        #region 报表


        /// <summary>
        /// 用户日报
        /// </summary>
        public virtual DbSet<UserDayReport> UserDayReport { get; set; }

        /// <summary>
        /// 部门日报
        /// </summary>
        public virtual DbSet<DepartmentDayReport> DepartmentDayReport { get; set; }

        /// <summary>
        /// 打印机日报
        /// </summary>
        public virtual DbSet<PrinterDayReport> PrinterDayReport { get; set; }

        /// <summary>
        /// 用户每天汇总
        /// </summary>
        public virtual DbSet<UserDayTotal> UserDayTotal { get; set; }

        /// <summary>
        /// 部门每天汇总
        /// </summary>
        public virtual DbSet<DepartmentDayTotal> DepartmentDayTotal { get; set; }

        /// <summary>
        /// 打印机每天汇总
        /// </summary>
        public virtual DbSet<PrinterDayTotal> PrinterDayTotal { get; set; }

        /// <summary>
        /// 用户月报
        /// </summary>
        public virtual DbSet<UserMonthReport> UserMonthReport { get; set; }

        /// <summary>
        /// 部门月报
        /// </summary>
        public virtual DbSet<DepartmentMonthReport> DepartmentMonthReport { get; set; }

        /// <summary>
        /// 打印机月报
        /// </summary>
        public virtual DbSet<PrinterMonthReport> PrinterMonthReport { get; set; }

        /// <summary>
        /// 用户月报表
        /// </summary>
        public virtual DbSet<UserMonthTotal> UserMonthTotal { get; set; }

        /// <summary>
        /// 部门月报表
        /// </summary>
        public virtual DbSet<DepartmentMonthTotal> DepartmentMonthTotal { get; set; }

        /// <summary>
        /// 打印机月报
        /// </summary>
        public virtual DbSet<PrinterMonthTotal> PrinterMonthTotal { get; set; }

        /// <summary>
        /// 用户月报环比
        /// </summary>
        public virtual DbSet<UserMonthRatio> UserMonthRatio { get; set; }

        /// <summary>
        /// 部门月报环比
        /// </summary>
        public virtual DbSet<DepartmentMonthRatio> DepartmentMonthRatio { get; set; }

        /// <summary>
        /// 打印机月报环比
        /// </summary>
        public virtual DbSet<PrinterMonthRatio> PrinterMonthRatio { get; set; }

        #endregion

        /// <summary>
        /// 序号
        /// </summary>
        public virtual DbSet<SequenceInfo> SequenceInfo { get; set; }

        /// <summary>
        /// 打印机统计数
        /// </summary>
        public virtual DbSet<PrinterNetRead> PrinterNetRead { get; set; }

        /// <summary>
        /// 打印机统计预警值
        /// </summary>
        public virtual DbSet<PrinterNetWarn> PrinterNetWarn { get; set; }

        /// <summary>
        /// 监控打印机配置
        /// </summary>
        public virtual DbSet<PrintMonitorConfig> PrintMonitorConfig { get; set; }

        /// <summary>
        /// 监控程序是否在线
        /// </summary>
        public virtual DbSet<MonitorStatus> MonitorStatus { get; set; }

        /// <summary>
        /// 监控打印机预警邮寄
        /// </summary>
        public virtual DbSet<PrintMonitorEmail> PrintMonitorEmail { get; set; }

        /// <summary>
        /// 监控打印机状态历史记录
        /// </summary>
        public virtual DbSet<PrinterMonitorStatusLog> PrinterMonitorStatusLog { get; set; }

        /// <summary>
        /// 监控打印机状态信息
        /// </summary>
        public virtual DbSet<PrinterMonitorStatus> PrinterMonitorStatus { get; set; }

        /// <summary>
        /// 执行锁信息
        /// </summary>
        public virtual DbSet<LockExecStatus> LockExecStatus { get; set; }

        /// <summary>
        /// 打印IP地址限制
        /// </summary>
        public virtual DbSet<PrintServiceIpLimit> PrintServiceIpLimit { get; set; }

        /// <summary>
        /// 未绑卡的卡信息
        /// </summary>
        public virtual DbSet<NoBindingCard> NoBindingCard { get; set; }

        /// <summary>
        /// 复印监控
        /// </summary>
        public virtual DbSet<OfficeCopyWatchList> OfficeCopyWatchList { get; set; }

        /// <summary>
        /// 用户打印服务器
        /// </summary>
        public virtual DbSet<UserPrintService> UserPrintService { get; set; }

        /// <summary>
        /// 打印机统计月数据
        /// </summary>
        public virtual DbSet<PrinterNetReadMonthData> PrinterNetReadMonthData { get; set; }

        /// <summary>
        /// 打印机使用率
        /// </summary>
        public virtual DbSet<PrinterUseRatio> PrinterUseRatio { get; set; }

        /// <summary>
        /// 用户报表设置
        /// </summary>
        public virtual DbSet<UserReportSet> UserReportSet { get; set; }

        /// <summary>
        /// 域组织结构
        /// </summary>
        public virtual DbSet<DomainOUSet> DomainOUSet { get; set; }

        /// <summary>
        /// 敏感词
        /// </summary>
        public virtual DbSet<KeywordInfo> KeywordInfo { get; set; }

        /// <summary>
        /// 敏感词-策略
        /// </summary>
        public virtual DbSet<KeywordStrategy> KeywordStrategy { get; set; }

        /// <summary>
        /// 代审批配置
        /// </summary>
        public virtual DbSet<ApprovalDelegate> ApprovalDelegate { get; set; }

        /// <summary>
        /// 代审批配置日志
        /// </summary>
        public virtual DbSet<ApprovalDelegateLog> ApprovalDelegateLog { get; set; }

        /// <summary>
        /// 打印结果表
        /// </summary>
        public virtual DbSet<PrintResult> PrintResult { get; set; }

        /// <summary>
        /// 打印结果关联发送邮件表
        /// </summary>
        public virtual DbSet<PrintResultSendMail> PrintResultSendMail { get; set; }

        /// <summary>
        /// 密级信息
        /// </summary>
        public virtual DbSet<Securitylevel> Securitylevel { get; set; }

        /// <summary>
        /// 安全用户权限关系
        /// </summary>
        public virtual DbSet<SecurityRelation> SecurityRelation { get; set; }

        /// <summary>
        /// 用户令牌信息
        /// </summary>
        public virtual DbSet<UserToken> UserToken { get; set; }

        /// <summary>
        /// 部门额度重置记录
        /// </summary>
        public virtual DbSet<DepartmentReset> DepartmentReset { get; set; }

        /// <summary>
        /// 部门额度信息
        /// </summary>
        public virtual DbSet<DepartmentLimits> DepartmentLimits { get; set; }

        /// <summary>
        /// 节点设置用户授权关系
        /// </summary>
        public virtual DbSet<MfpNodeUser> MfpNodeUser { get; set; }

        /// <summary>
        /// 节点设置用户授权关系
        /// </summary>
        public virtual DbSet<MfpNodeAccount> MfpNodeAccount { get; set; }

        /// <summary>
        /// 节点文件编号
        /// </summary>
        public virtual DbSet<MfpNodeDocNo> MfpNodeDocNo { get; set; }

        /// <summary>
        /// 扫描信息
        /// </summary>
        public virtual DbSet<MfpScanInfo> MfpScanInfo { get; set; }

        /// <summary>
        /// 在线用户
        /// </summary>
        public virtual DbSet<UserOnline> UserOnline { get; set; }

        /// <summary>
        /// 限制方法
        /// </summary>
        public virtual DbSet<WebMethod> WebMethod { get; set; }

        /// <summary>
        /// 找回密码令牌
        /// </summary>
        public virtual DbSet<RetrievePwdToken> RetrievePwdToken { get; set; }

        /// <summary>
        /// 打印机品牌
        /// </summary>
        public virtual DbSet<DriverType> DriverType { get; set; }
    }
}
