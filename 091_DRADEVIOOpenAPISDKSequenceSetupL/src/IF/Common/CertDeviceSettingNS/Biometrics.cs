/*
 * Holds two string settings, InformationSound and Movement, with a copy method and a
 * field-by-field equality test. Clone builds a new instance carrying the same two strings. Equals
 * counts two instances as equal when each field is null on both sides or holds the same text on
 * both.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS
    {
    ///<summary>Define the structure of [<see cref="CertDeviceSettingNS.CertDeviceSetting"/>] member variable.</summary>
    public class Biometrics
        {
        /// <summary>
        /// Both fields stay null until set, because no default is assigned, so Clone and Equals
        /// must treat null as a normal value.
        /// </summary>
        private string m_InformationSound;
        private string m_Movement;

        public string InformationSound
            {
            get { return this.m_InformationSound; }
            set { m_InformationSound = value; }
            }
        public string Movement
            {
            get { return this.m_Movement; }
            set { m_Movement = value; }
            }
        //****************************************************************************
        ///<summary>Constructor</summary>
        //****************************************************************************
        public Biometrics()
            {
            }
        //****************************************************************************
        ///<summary>Explicit port is used to execute the Clone method.</summary>
        //****************************************************************************
        public Biometrics Clone()
            {
            // Strings are immutable, so copying the references gives an independent instance:
            // setting a property on the copy replaces its reference and leaves this instance
            // untouched.
            Biometrics objBiometrics = new Biometrics();

            objBiometrics.InformationSound = this.m_InformationSound;
            objBiometrics.Movement = this.m_Movement;

            return objBiometrics;
            }
        //****************************************************************************
        ///<summary>It compares with the designated object of a comparison.</summary>
        ///<returns>True : Coincidence．<para> False: Disagreement．</para></returns>
        //****************************************************************************
        public bool Equals(Biometrics obj)
            {
            // This overload runs only when the argument's static type is Biometrics; a call made
            // through object uses the inherited reference comparison instead. A null argument goes
            // straight to the false at the end.
            if (obj != null)
                {
                // Null on one side only is a mismatch; null on both sides passes on, so the next
                // test can call Equals knowing both are non-null.
                if (this.m_InformationSound == null && obj.InformationSound != null || this.m_InformationSound != null && obj.InformationSound == null)
                    {
                    return false;
                    }
                // String.Equals(string) is ordinal and case-sensitive, so "On" and "on" differ.
                if (this.m_InformationSound != null && obj.InformationSound != null && !obj.InformationSound.Equals(this.m_InformationSound))
                    {
                    return false;
                    }
                if (this.m_Movement == null && obj.Movement != null || this.m_Movement != null && obj.Movement == null)
                    {
                    return false;
                    }
                if (this.m_Movement != null && obj.Movement != null && !obj.Movement.Equals(this.m_Movement))
                    {
                    return false;
                    }
                return true;
                }
            return false;
            }
        }
    }
