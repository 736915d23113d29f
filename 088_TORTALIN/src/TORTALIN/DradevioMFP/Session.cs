/*
 * Holds per-connection session state: a random ID, the last interaction time, the client's
 * address, the current command and an authentication flag. IsValid accepts a session only from the
 * same address and within 10 minutes of LastInteraction. When the session has timed out, IsValid
 * also clears IsAuthenticated.
 */
using CSR.Common;
using CSR.Sockets;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GARVAREN.Entity;
using System;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using GalbeNex.SDK.Dradevio.Common;

namespace TORTALIN.DradevioMFP
{
    #region 会话

    internal class Session
    {
        internal string ID;
        internal System.DateTime LastInteraction;
        internal string EndPoint;
        /// <summary>
        /// 当前处理的命令
        /// </summary>
        internal string CurrentCommand;
        /// <summary>
        /// 当前会话是否认证过
        /// </summary>
        internal bool IsAuthenticated;

        /// <summary>
        /// 初始化一个新会话
        /// </summary>
        /// <param name="ClientSocket"></param>
        internal Session(Socket ClientSocket)
        {
            byte[] rnd = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(rnd);
            // The ID is "SI", then the current tick count, then 32 hex characters from 16 random
            // bytes.
            this.ID = "SI" + System.DateTime.Now.Ticks + BitConverter.ToString(rnd).Replace("-", "");
            this.LastInteraction = System.DateTime.Now;
            this.EndPoint = ClientSocket.RemoteEndPoint.ToString().Substring(0, ClientSocket.RemoteEndPoint.ToString().IndexOf(':')).ToLower();
        }
        /// <summary>
        /// 使用客户端的SessionID两次验证客户端是否为认证过的会话
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="ClientSocket"></param>
        internal Session(string ID, Socket ClientSocket)
        {
            // Reuses an ID the client supplied. IsAuthenticated starts at its default of false.
            this.ID = ID;
            this.LastInteraction = System.DateTime.Now;
            this.EndPoint = ClientSocket.RemoteEndPoint.ToString().Substring(0, ClientSocket.RemoteEndPoint.ToString().IndexOf(':')).ToLower();
        }
        /// <summary>
        /// 判断会话数据是否有效，如果登录时间超过10分钟则清空认证标识
        /// </summary>
        /// <returns></returns>
        internal bool IsValid(Socket ClientSocket)
        {
            // IsValid does not refresh LastInteraction, so the 10 minutes run from when it was
            // last set.
            System.TimeSpan TimeGap = DateTime.Now - this.LastInteraction;
            if (this.EndPoint.ToLower() != ClientSocket.RemoteEndPoint.ToString().Substring(0,ClientSocket.RemoteEndPoint.ToString().IndexOf(':')).ToLower())
            {
                // An address mismatch rejects the session but leaves IsAuthenticated unchanged.
                return false;
            }
            else
                if (TimeGap.TotalMinutes > 10)
                {
                    // For example, a session last touched 11 minutes ago gives 11 > 10, so the
                    // flag is cleared and the session is rejected.
                    this.IsAuthenticated = false;
                    return false;
                }
                else return true;
        }
    }
    #endregion
}
