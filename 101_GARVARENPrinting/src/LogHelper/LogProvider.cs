/*
 * Routes log messages to log4net loggers by name. The static constructor configures log4net from
 * the application configuration and takes one snapshot of the loggers that exist at that moment.
 * Every later write looks its logger up by name in that snapshot and calls the method for the
 * message's level.
 */
using System;
using System.Collections.Generic;
using log4net;
using log4net.Config;

namespace LogHelper
{
	public sealed class LogProvider
	{
		/// <summary>
		/// Filled once, in the static constructor; loggers created after that are not in it, and
		/// writes aimed at their names are dropped.
		/// </summary>
		private static readonly Dictionary<string, ILog> dicLoggers;

		static LogProvider()
		{
			dicLoggers = GetLoggers();
		}

		private LogProvider()
		{
		}

		/// <summary>
		/// 记录日志信息（推荐）
		/// </summary>
		/// <param name="msg">日志信息</param>
		/// <param name="msgType">日志信息类型</param>
		/// <param name="ex">异常信息</param>
		public static void Write(string msg, LogMessageType msgType, Exception ex = null)
		{
			WriteLog(msg, msgType, ex);
		}	   
	 
		/// <summary>
		/// 记录日志信息，使用第三个参数指定的日志记录器
		/// </summary>
		/// <param name="msg">日志信息</param>
		/// <param name="msgType">日志信息类型</param>
		/// <param name="logicType">日志记录器名称</param>
		/// <param name="ex">异常信息</param>
		public static void Write(string msg, LogMessageType msgType, LogicType logicType, Exception ex = null)
		{
			// The enum member's name is the logger name looked up in the snapshot.
			WriteLog(msg, msgType, ex, logicType.ToString());
		}

		/// <summary>
		/// 初始化 log4net 配置信息
		/// </summary>
		public static void InitConfig()
		{
			XmlConfigurator.Configure();
		}

		/// <summary>
		/// 停止 log4net 错误日志记录 。
		/// </summary>
		public static void ShutDown()
		{
			LogManager.Shutdown();
		}

		/// <summary>
		/// 得到当前LogManager管理的所有ILog
		/// </summary>
		/// <returns></returns>
		private static Dictionary<string, ILog> GetLoggers()
		{
			InitConfig();

			ILog[] allLoggers = LogManager.GetCurrentLoggers();
			Dictionary<string, ILog> allLoggersDict = new Dictionary<string, ILog>();
			foreach (var item in allLoggers)
			{
				allLoggersDict.Add(item.Logger.Name, item);
			}

			return allLoggersDict;
		}

		/// <summary>
		/// 通用记录日志方法。
		/// </summary>
		/// <param name="msg">日志信息</param>
		/// <param name="msgType">日志信息类型</param>
		/// <param name="ex">异常对象</param> 
		/// <param name="logicType">日志记录器名称</param> 
		private static void WriteLog(string msg, LogMessageType msgType, Exception ex , string logicType = "DefaultLogger")
		{
			// Without a logicType the name DefaultLogger is used; an unknown name or a level
			// outside the five cases writes nothing.
			if (dicLoggers != null && dicLoggers.ContainsKey(logicType) && dicLoggers[logicType] != null)
			{			  
				switch (msgType)
				{
					case LogMessageType.Debug:
						dicLoggers[logicType].Debug(msg, ex);
						break;
					case LogMessageType.Info:
						dicLoggers[logicType].Info(msg, ex);
						break;
					case LogMessageType.Warn:
						dicLoggers[logicType].Warn(msg, ex);
						break;
					case LogMessageType.Error:
						dicLoggers[logicType].Error(msg, ex);
						break;
					case LogMessageType.Fatal:
						dicLoggers[logicType].Fatal(msg, ex);
						break;
				}
			} 
		} 
	}
}
