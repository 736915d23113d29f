//------------------------------------------
//名　　称：JSON形式レスポンスメッセージのエンコード・デコードクラス
//最終更新：2012/02/21
//------------------------------------------

using System;
using System.Collections;

namespace AppCommLib
{
    /// <summary>
    /// Minimal flat JSON codec. Decord turns one-level objects of string-like values into a
    /// Hashtable, and Encode writes a Hashtable back as quoted string pairs.
    /// </summary>
    class TinyJSONEncoderDecorder
    {
		// クライアントから受け取ったJSON形式の文字列をデコード
		static public Hashtable Decord(string message)
		{
			// 文字列内の記号を置換するための文字列
			string tempLeftCurlyBracket = "__LEFT_BRACE_CURLY_BRACKET__";
			// Placeholders replace delimiters inside quoted text, so removing braces and splitting
			// on commas and colons leaves quoted content intact. They are put back in values after
			// splitting.
			string tempRightCurlyBracket = "__RIGHT_BRACE_CURLY_BRACKET__";
			string tempColon = "__COLON__";
			string tempComma = "__COMMA__";
            
            char[] charArray = message.ToCharArray();
			ArrayList charList = new ArrayList();
			bool doubleQuartation = false;

			// 文字列の中に区切り文字を含むとデコードに失敗する。
			// クォーテーションで囲まれている文字の中ならば区切り文字を置換した文字列に変換する。
			for (int i = 0; i < charArray.Length; i++)
			{
				// The flag flips on every quote before the check below, so text between a pair of
				// quotes is treated as quoted; the quotes themselves are copied unchanged.
				if (charArray[i] == '"')
				{
					if (doubleQuartation == true)
					{
						doubleQuartation = false;
					}
					else
					{
						doubleQuartation = true;
					}
				}
				if (doubleQuartation == true)
				{
					if (charArray[i] == '{')
					{
						charList.Add(tempLeftCurlyBracket);
					}
					else if (charArray[i] == '}')
					{
						charList.Add(tempRightCurlyBracket);
					}
					else if (charArray[i] == ':')
					{
						charList.Add(tempColon);
					}
					else if (charArray[i] == ',')
					{
						charList.Add(tempComma);
					}
					else
					{
						charList.Add(new string(charArray[i], 1));
					}
				}
				else
				{
					charList.Add(new string(charArray[i], 1));
				}
			}

			// 区切り文字を配列化
			string[] delimited = (string[])charList.ToArray(typeof(string));
			
			// 文字列型に変換しなおす。
			message = "";
			foreach (string item in delimited)
			{
				message += item;
			}

			// コンテンツ分割用文字列除去
			message = message.Replace("{", "");
			// Unquoted braces are simply removed, so nested objects are flattened rather than
			// parsed.
			message = message.Replace("}", "");

			// コンテンツ分割（行区切り）
			string[] splitMessage = message.Split(',');

			// 結果文字列格納用ハッシュテーブル
			Hashtable destMessage = new Hashtable();

			// 要素ごとの処理
			foreach (string item in splitMessage)
			{
				// キー分割（カラム区切り）
				if (item.IndexOf(':') == -1)
				{
					// Pieces without a colon, such as the empty string left by "{}", are skipped.
					continue;
				}
				// Splits at the first colon, so later colons stay in the value. Example:
				// "dirId":"a:b" arrives here as "dirId":"a__COLON__b" and gives the value a:b
				// after restore and strip.
				string key	= item.Substring(0, item.IndexOf(':'));

				// 値分割
				string value	= item.Substring(item.IndexOf(':') + 1);
				
				// 区切り文字をセットいなおす
				value = value.Replace(tempLeftCurlyBracket, "{");
				value = value.Replace(tempRightCurlyBracket, "}");
				value = value.Replace(tempColon, ":");
				value = value.Replace(tempComma, ",");

				// ハッシュテーブルに格納
				destMessage.Add(stringStrip(key), stringStrip(value));
			}
			return destMessage;
		}

		// ハッシュテーブルの内容をJSON形式の文字列にエンコード
		static public string Encode(Hashtable sourceDataTable)
		{
			IDictionaryEnumerator etr = sourceDataTable.GetEnumerator();
			bool first = true;
			string message = "";
			while (etr.MoveNext())
			{
				// Null values are skipped entirely, so their keys do not appear in the output.
				if(etr.Value == null){
					continue;
				}
				if (first == false)
				{
					message += ", ";
				}
				// Every value is written as a quoted string; the order follows Hashtable
				// enumeration, not insertion.
				message += "\"" + etr.Key + "\": \"" + etr.Value + "\"";
				first = false;
			}

			// Example: a table holding status = "ok" encodes as { "status": "ok"}\n, and an empty
			// table gives { }\n.
			return "{ " + message + "}\n";
		}

		// フォーマット整形
		static internal string stringStrip(string message)
		{
			char[] cArray = message.ToCharArray();
			ArrayList charList = new ArrayList();
			bool ignoreFlag;

			// Removes the quote characters and any space, tab, CR or LF outside quotes, keeping
			// whitespace inside them. For example, ' "a b" ' becomes 'a b', and unquoted ' 12 '
			// becomes '12'.
			if (message.IndexOf("\"") != -1)
			{
				ignoreFlag = false;
				for (int i = 0; i < cArray.Length; i++)
				{
					if (cArray[i] == '"')
					{
						if (ignoreFlag == true)
						{
							ignoreFlag = false;
						}
						else
						{
							ignoreFlag = true;
						}
					}
					else
					{
						if (ignoreFlag == false)
						{
							if (cArray[i] == ' ' || cArray[i] == '\t' || cArray[i] == '\r' || cArray[i] == '\n')
							{
								continue;
							}
						}
						charList.Add(cArray[i]);
					}
				}
			}
			else
			{
				for (int i = 0; i < cArray.Length; i++)
				{
					if (cArray[i] == ' ' || cArray[i] == '\t' || cArray[i] == '\r' || cArray[i] == '\n')
					{
						continue;
					}
					charList.Add(cArray[i]);
				}
			}
			return new string((char[])charList.ToArray(typeof(char)));		  
		}
    }
}
