/*
 * Keeps a list of ParameterError entries in a plain array that stays null until the first Add, and
 * replaces that array with a new one on every Add or RemoveAt. Add, RemoveAt and Clone copy each
 * element through ParameterError.Clone, so entries held by the list are never the same objects the
 * caller passed in or received. The ParameterError property is different: it hands out and accepts
 * the array itself. Count reports 0 for a null array.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData
{
    /// <summary>
    /// Nۂ̂pɌĂяoNX
    /// <br />샊Xg</summary>
    public class ParameterErrorList
    { /// 
      /// N[
      /// <br />큪Clone![itemR̂</summary>
      /// <returns>CloneʂԂ</returns>
        public ParameterErrorList Clone()
        {
            // The copy gets an array only when this list has one, so a list with a null array
            // clones to a null array and a zero-length array clones to a zero-length array.
            ParameterErrorList retData = new ParameterErrorList();

            if (this.m_ParameterError != null)
            {
                retData.ParameterError = new ParameterError[this.m_ParameterError.Length];

                for (int i = 0; i < this.m_ParameterError.Length; i++)
                {
                    // Null slots stay null in the copy.
                    if (this.m_ParameterError[i] != null)
                    {
                        retData.ParameterError[i] = this.m_ParameterError[i].Clone();
                    }
                }//for
            }
            return retData;
        }//end of Clone()

        /// 
        /// Equals 
        /// <br />nl킹</summary>
        /// <param name="obj">nl実f[^</param>
        /// <returns>nl킹ʂԂ@true^false</returns>
        public bool Equals(ParameterErrorList obj)
        {
            if (obj != null)
            {
                // When either side has a null array, the lists match only if both are null, so a
                // null array and a zero-length array compare as different.
                if (this.m_ParameterError == null || obj.ParameterError == null)
                {
                    return this.m_ParameterError == null && obj.ParameterError == null;
                }
                if (obj.ParameterError.Length != this.m_ParameterError.Length) return false;

                //z
                for (int i = 0; i < m_ParameterError.Length; i++)
                {
                    // A null element in obj gives false, whatever this list holds at that index.
                    if (obj.ParameterError[i] != null)
                    {
                        if (obj.ParameterError[i].Equals(this.m_ParameterError[i]) == false) return false;
                    }
                    else
                    {
                        return false;
                    }
                }//for

                return true;
            }
            return false;
        }//end of Equals()

        //EìǉXgX̂ɒlǉsƂɕK
        //add
        // ------- ARRAY PROPERTY ADD START -------

        //z
        /// <summary>
        /// ẑɍ\̂ǉ.
        /// </summary>
        public int Add(ParameterError target)
        {
            // A null array becomes an empty one so the copy loop runs zero times, and the first
            // Add yields a one-element array.
            if (this.m_ParameterError == null)
            {
                this.m_ParameterError = new ParameterError[0];
            }

            // Example: with 2 entries, a 3-slot array is made, slots 0 and 1 get clones, the clone
            // of target goes to slot 2, and 3, the new count, is returned.
            ParameterError[] newParameterError = new ParameterError[this.m_ParameterError.Length + 1];

            for (int i = 0; i < this.m_ParameterError.Length; i++)
            {
                if (this.m_ParameterError[i] != null)
                {
                    newParameterError[i] = this.m_ParameterError[i].Clone();
                }
            }

            // target must not be null because Clone is called on it, and later changes to target
            // do not reach the list.
            newParameterError[this.m_ParameterError.Length] = target.Clone();
            this.m_ParameterError = newParameterError;

            return this.m_ParameterError.Length;
        }

        //zs폜
        /// <summary>
        /// w肵CfbNX̔z̍\폜.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_ParameterError == null)
            {
                return;
            }
            // A null array or an index outside 0..Count-1 leaves the list unchanged and raises no
            // error.
            if (target < 0 || target >= this.m_ParameterError.Length)
            {
                return;
            }

            ParameterError[] newParameterError = new ParameterError[this.m_ParameterError.Length - 1];

            // j is the write index and falls one behind i after the skipped slot; RemoveAt(1) on 3
            // entries copies i=0 to j=0, skips i=1, and copies i=2 to j=1.
            int j = 0;
            for (int i = 0; i < this.m_ParameterError.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_ParameterError[i] != null)
                    {
                        newParameterError[j] = this.m_ParameterError[i].Clone();
                    }
                    j++;
                }
            }

            this.m_ParameterError = newParameterError;
        }

        /// <summary>ẑv</summary>		
        public int Count
        {
            get
            {
                if (this.m_ParameterError == null)
                {
                    return 0;
                }
                return this.m_ParameterError.Length;
            }
            set
            {
            }
        }
        // ------- ARRAY PROPERTY ADD END -------

        //Ή key/value(RR^^oo[W)
        //áɁAml,zŒ`́A
        //KEYNo1KEYNo2Ƃ\قAZVɁu̔NϊHvȂǂ{RȍĘA
        //֔ύXۂ֐ł1̂3ӏK

        // ------- ARRAY PROPERTY CONVERT START -------
        /// <summary>؂̋LqBB͔ẑɐڑ݂̂͑Ȃ</summary>
        [System.Xml.Serialization.XmlElement("ParameterError")]
        public ParameterError[] ParameterError
        {
            get
            {
                // Returns the live array, so element changes made through it affect the list;
                // XmlElement makes XmlSerializer write each entry as a repeated ParameterError
                // element with no wrapping element.
                return m_ParameterError;
            }
            set
            {
                // The assigned array is stored without copying and may be null.
                m_ParameterError = value;
            }
        }
        // ------- ARRAY PROPERTY CONVERT END -------


        //RONXϐ--------------------------------------------------------------------
        // -- Item Member --
        protected ParameterError[] m_ParameterError;

        // -- Initialize --
        public ParameterErrorList()
        {
            // -- Item Initialize --

            // ------- ARRAY MEMBER INIT START -------
            m_ParameterError = null;
            // ------- ARRAY MEMBER INIT END -------
        }//end of ParameterErrorList
    }//end of ParameterErrorList

}
