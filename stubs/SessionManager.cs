// Stand-in for the screen runtime that loads the callouts in src/, which can't be had here:
// the session manager it keeps in the ASP.NET session under "SessionManager", and its message list.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
    public class SessionManager : ISessionManager
    {
        private readonly MessageList messages = new MessageList();

        public IMessage GetMessageObject()
        {
            return messages;
        }
    }

    /// <summary>
    /// Keeps each message's five values in the order AddMessage was given them.
    /// </summary>
    public class MessageList : IMessage
    {
        private readonly List<string[]> messages = new List<string[]>();

        public IList<string[]> Messages
        {
            get { return messages.AsReadOnly(); }
        }

        public void AddMessage(string sErrNumber, string sErrMessage, string sSource, string sContext, string sSeverity)
        {
            messages.Add(new[] { sErrNumber, sErrMessage, sSource, sContext, sSeverity });
        }
    }
}
