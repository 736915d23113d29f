/*
 * Reads the PJL header of a print job from a stream, lets callers read or change its commands, and
 * writes a copy of the job with a rebuilt header. The constructor scans the stream byte by byte.
 * Collection starts after the first 'X' and stops at the first line feed followed by a byte other
 * than '@'. The collected gb2312 text is split into Pjlnfo entries in lsVaues. JobName, UserName
 * and AddPJL edit those entries, and CraedPJL turns them back into text. Save splices that text
 * between the unchanged bytes before and after the header, then closes the source stream.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SolraNex.JobParser
{
    public class PJLParset
    {

        private byte[] bytes;
        /// <summary>
        /// Kept open after construction so Save can copy the bytes around the header; Save closes
        /// it.
        /// </summary>
        private Stream stream;
        /// <summary>
        /// Holds the boxed bytes read after the 'X'; the byte that ends the scan is not included.
        /// </summary>
        private ArrayList arrays = new ArrayList();

        public string PJLInfo { get; set; }

        public string sNewLine = Environment.NewLine;

        public List<Pjlnfo> lsVaues = new List<Pjlnfo>();

        /// <summary>
        /// Position just past the byte that ended the scan; stays -1 if the stream ends first.
        /// </summary>
        public long endPosition = -1;
        /// <summary>
        /// Position just past the first 'X', so the first begPosition bytes include that 'X'.
        /// </summary>
        public long begPosition = -1;

        public PJLParset(Stream pclStream)
        {
            stream = pclStream;

            bool newLine = false;
            bool begin = false;
            while (true)
            {
                int result = pclStream.ReadByte();
                if (result == -1)
                {
                    break;
                }
                byte declaration = (byte)result;
                // This test runs whether or not collection has begun. Example: for ...X@PJL
                // A=1\n@PJL B\nZ the collected text is @PJL A=1\n@PJL B\n, and endPosition points
                // just past Z.
                if (newLine && declaration != '@')
                {
                    bytes = (byte[])arrays.ToArray(typeof(byte));
                    string s = System.Text.Encoding.GetEncoding("gb2312").GetString(bytes);
                    PJLInfo = s;
                    ParestParameter(s);
                    endPosition = pclStream.Position;
                    break;
                }
                else if (declaration == 10)
                {
                    newLine = true;
                }
                else
                {
                    newLine = false;
                }

                // Runs before the 'X' test, so the 'X' that starts collection is not itself
                // stored.
                if (begin)
                {
                    arrays.Add(declaration);
                }

                if (declaration == 88)
                { //number 88,dec 'X'
                    if (!begin)
                    {
                        begPosition = pclStream.Position;
                        begin = true;
                    }
                }
            }
        }

        public void Save(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            using (FileStream fs = File.Create(path))
            {
                stream.Position = 0;
                int result = 0;
                // Copies everything up to and including the 'X'; relies on begPosition having been
                // set by the constructor.
                byte[] buffer = new byte[begPosition];
                result = buffer.Length;
                result = stream.Read(buffer, 0, result);
                fs.Write(buffer, 0, result);
                fs.Flush();
                stream.Position = begPosition;
                string PJL = CraedPJL();
                byte[] newPJL = System.Text.Encoding.GetEncoding("gb2312").GetBytes(PJL);

                fs.Write(newPJL, 0, newPJL.Length);
                fs.Flush();
                // Steps back one byte so the byte that ended the scan, the first one after the
                // header, is copied too.
                stream.Position = endPosition - 1;
                buffer = new byte[4096];
                while ((result = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    fs.Write(buffer, 0, result);
                    fs.Flush();
                }
                fs.Close();
                stream.Close();
            }

        }

        public string CraedPJL()
        {
            Pjlnfo pjl = new Pjlnfo();
            string Other = "";
            foreach (Pjlnfo ps in lsVaues)
            {
                if (ps.name.Contains("LANGUAGE")) {
                    pjl = ps;
                } else {
                    if(string.IsNullOrEmpty(ps.Values)){
                            Other += "@PJL " + ps.name + sNewLine;
                        } else {
                            Other += "@PJL " + ps.name + "=" + ps.Values + sNewLine;
                        }
                }
            }
            Other += "@PJL " + pjl.name + "= " + pjl.Values + sNewLine;
            return Other;
        }

        private void ParestParameter(string parameter)
        {
            // Text before the first @PJL comes out as an empty piece, which the next check skips.
            string[] strParameter = parameter.Split(new string[] { "@PJL" }, StringSplitOptions.None);
            foreach (string pre in strParameter)
            {
                if (!string.IsNullOrEmpty(pre))
                {
                    pre.Replace(Environment.NewLine, "");
                    string tmp = pre.Replace("\n", "").Replace("\r", "");
                    Pjlnfo p = new Pjlnfo();
                    // Only the first '=' separates key from value; the loop rejoins the rest, so
                    // A=b=c gives key A and value b=c.
                    string[] k = tmp.Split('=');
                    string key = k[0];
                    string value = "";
                    if (k.Length > 1)
                    {
                        for (int i = 1; i < k.Length; i++)
                        {
                            if (string.IsNullOrEmpty(value))
                            {
                                value = k[i];
                            }
                            else
                            {
                                value = value + "=" + k[i];
                            }
                        }
                    }
                    // The match is case-insensitive. For such a key, the value is split again at
                    // its first '=': value ACCT=x=y gives JobAcctName ACCT and JobAcctValues x=y.
                    if(key.ToUpper().Contains("JOBATTR")){
                        string[] decJOBATTR = value.Split('=');
                        p.JobAcctName = decJOBATTR[0].Trim();
                        string decJOBATTRValue = "";
                        if(decJOBATTR.Length > 1) {
                            for (int i = 1; i < decJOBATTR.Length; i++)
                            {
                                if (string.IsNullOrEmpty(decJOBATTRValue))
                                {
                                    decJOBATTRValue = decJOBATTR[i];
                                }
                                else
                                {
                                    decJOBATTRValue = decJOBATTRValue + "=" + decJOBATTR[i];
                                }
                            }
                        }
                        p.JobAcctValues = decJOBATTRValue.Trim();
                    }
                    p.name = key.Trim();
                    p.Values = value.Trim();
                    lsVaues.Add(p);
                }
            }
        }


        /// <summary>
        /// Returns the last entry whose upper-cased name is SET JOBNAME, or null. The setter copies
        /// only Values and adds nothing when no such entry exists.
        /// </summary>
        public Pjlnfo JobName 
        {
            get {
                return lsVaues.Where(a => a.name.ToUpper() == "SET JOBNAME").LastOrDefault();
            }
            set {
                Pjlnfo pjl = lsVaues.Where(a => a.name.ToUpper() == "SET JOBNAME").LastOrDefault();
                if(pjl!=null){
                    pjl.Values = value.Values;
                }
            }
        
        }

        /// <summary>
        /// Works like JobName, but for the SET USERNAME entry.
        /// </summary>
        public Pjlnfo UserName
        {
            get
            {
                return lsVaues.Where(a => a.name.ToUpper() == "SET USERNAME").LastOrDefault();
            }
            set {
                Pjlnfo pjl = lsVaues.Where(a => a.name.ToUpper() == "SET USERNAME").LastOrDefault();
                if (pjl != null)
                {
                    pjl.Values = value.Values;
                }
            }
        }

        /// <summary>
        /// Updates the last entry whose upper-cased name equals pjl.name, or appends pjl when none
        /// does. pjl.name is compared as given, so a lower-case name never matches and is appended.
        /// </summary>
        public void AddPJL(Pjlnfo pjl) {
            Pjlnfo p = lsVaues.Where(a => a.name != null).Where(a => a.name.ToUpper() == pjl.name).LastOrDefault();
            if (p != null)
            {
                p.Values = pjl.Values;
            }
            else
            {
                lsVaues.Add(pjl);
            }
        }

    }

   public class Pjlnfo
    {
        public string name { get; set; }
        public string Values { get; set; }
        public string JobAcctName { get; set; }
        public string JobAcctValues { get; set; }
    }
}
