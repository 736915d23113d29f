/*
 * Holds one request's data for saving a configuration file: a function version, operator info, a
 * file name, a signed-form string and a stream, with XML conversion handed to DataModelsBase<T>.
 * Clone copies the two nested objects through their own Clone methods and shares the strings and
 * the stream. Equals checks the same five values in the same order and stops at the first
 * difference, so a new field must be added to the fields, constructor, Clone, Equals and
 * properties together.
 */
using System;
using System.IO;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;


namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetConfigFileNS
{
	/// <summary>
	/// 個体情報保存
	/// 
	/// 
	/// </summary>
	public class AppReqExtSetConfigFile : DataModelsBase<AppReqExtSetConfigFile>
	{

		/// <summary>
		/// FunctionVersionメンバ変数
		/// </summary>
		private FunctionVersion m_FunctionVersion;

		/// <summary>
		/// OperatorInfoメンバ変数
		/// </summary>
		private OperatorInfo m_OperatorInfo;


		/// <summary>
		/// FileNameメンバ変数
		/// </summary>
		private string m_FileName;

		/// <summary>
		/// theSignedFormメンバ変数
		/// </summary>
		private string m_theSignedForm;


		/// <summary>
		/// FileStreamメンバ変数
		/// </summary>
		private Stream m_FileStream;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AppReqExtSetConfigFile()
		{
			// Both nested objects start null, which is why Clone and Equals null-check them before
			// calling into them; the strings and the stream keep their default null.
			m_FunctionVersion = null;
			m_OperatorInfo = null;
		}

		/// <summary>
		/// シリアライズする
		/// 
		/// <returns>XML文字列</returns>
		/// </summary>
		public string XmlSerialize()
		{
			// Delegates to DataModelsBase<T>; this class adds no handling of its own before or
			// after the call.
			return base.XmlSerialize();
		}

		/// <summary>
		/// デシリアライズする
		/// 
		/// <returns>AppReqExtSetConfigFile</returns>
		/// </summary>
		public AppReqExtSetConfigFile XmlDeserialize(string s)
		{
			return base.XmlDeserialize(s);
		}

		/// <summary>
		/// クローンを作成する
		/// 
		/// <returns>AppReqExtSetConfigFile</returns>
		/// </summary>
		public AppReqExtSetConfigFile Clone()
		{
			AppReqExtSetConfigFile obj = new AppReqExtSetConfigFile();

			if (m_FunctionVersion != null)
			{
				// Copied through FunctionVersion.Clone rather than shared, so changing the copy's
				// version object leaves this one untouched.
				obj.FunctionVersion = m_FunctionVersion.Clone();
			}

			if (m_OperatorInfo != null)
			{
				obj.OperatorInfo = m_OperatorInfo.Clone();
			}

			// Strings are immutable, so sharing the reference already gives an independent value.
			obj.FileName = m_FileName;
			obj.theSignedForm = m_theSignedForm;

			// The Stream object is shared, not copied: both instances read and move the same
			// position, and disposing it through one disposes it for the other.
			obj.FileStream = m_FileStream;

			return obj;
		}

		/// <summary>
		/// 他オブジェクトとの比較
		/// 
		/// <returns>bool</returns>
		/// </summary>
		public bool Equals(AppReqExtSetConfigFile obj)
		{
			if (obj != null)
			{
				// 各変数の値の比較

				if (m_FunctionVersion == null && obj.FunctionVersion != null ||
					m_FunctionVersion != null && obj.FunctionVersion == null)
				{
					// Exactly one side is null, for example this has a FunctionVersion and obj has
					// none, which counts as a difference; two nulls pass both checks and count as
					// equal.
					return false;
				}

				if (m_FunctionVersion != null && obj.FunctionVersion != null &&
					!obj.FunctionVersion.Equals(m_FunctionVersion))
				{
					return false;
				}

				if (m_OperatorInfo == null && obj.OperatorInfo != null ||
					m_OperatorInfo != null && obj.OperatorInfo == null)
				{
					return false;
				}

				if (m_OperatorInfo != null && obj.OperatorInfo != null &&
					!obj.OperatorInfo.Equals(m_OperatorInfo))
				{
					return false;
				}

				if (m_FileName == null && obj.FileName != null ||
					m_FileName != null && obj.FileName == null)
				{
					return false;
				}

				if (m_FileName != null && obj.FileName != null &&
					!obj.FileName.Equals(m_FileName))
				{
					// String.Equals(string) is ordinal and case-sensitive, so "Config.xml" and
					// "config.xml" differ.
					return false;
				}

				if (m_theSignedForm == null && obj.theSignedForm != null ||
					m_theSignedForm != null && obj.theSignedForm == null)
				{
					return false;
				}

				if (m_theSignedForm != null && obj.theSignedForm != null &&
					!obj.theSignedForm.Equals(m_theSignedForm))
				{
					return false;
				}

				if (m_FileStream == null && obj.FileStream != null ||
					m_FileStream != null && obj.FileStream == null)
				{
					return false;
				}

				// Stream does not override Equals, so for the standard stream classes this is
				// reference identity: two instances holding different streams over the same bytes
				// compare unequal.
				if (m_FileStream != null && obj.FileStream != null &&
					!obj.FileStream.Equals(m_FileStream))
				{
					return false;
				}

				return true;
			}
			// A null argument is never equal.
			return false;
		}

		/// <summary>
		/// FunctionVersionのget/set
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}

		/// <summary>
		/// OperatorInfoのget/set
		/// </summary>
		public OperatorInfo OperatorInfo
		{
			get { return m_OperatorInfo; }
			set { m_OperatorInfo = value; }
		}


		/// <summary>
		/// FileNameのget/set
		/// </summary>
		public string FileName
		{
			get { return m_FileName; }
			set { m_FileName = value; }
		}

		/// <summary>
		/// theSignedFormのget/set
		/// </summary>
		public string theSignedForm
		{
			get { return m_theSignedForm; }
			set { m_theSignedForm = value; }
		}


		/// <summary>
		/// FileStreamのget/set
		/// </summary>
		[XmlIgnore]
		public Stream FileStream
		{
			// [XmlIgnore] keeps XmlSerializer from writing or reading this property.
			get { return m_FileStream; }
			set { m_FileStream = value; }
		}
	}
}
