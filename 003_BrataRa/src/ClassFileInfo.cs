using System;

namespace BrataRa
{
    /// <summary>
    /// Passed by reference across the IPC channel, so subscribers share one instance.
    /// </summary>
    public class ClassFileInfo : MarshalByRefObject
    {

        public delegate void CallEventHandler(ClassFileInfoEventArg e);
        public class ClassFileInfoEventArg : EventArgs
        {
            private int m_mode;
            public int Mode
            {
                get
                {
                    return this.m_mode;
                }
                set
                {
                    this.m_mode = value;
                }
            }
            public string FileName
            {
                get { return this.m_FileName; }
                set { m_FileName = value; }
            }

            private string m_FileName = "";

            /// <summary>
            /// Mode and file name are stored unchecked; null file name is kept as null.
            /// </summary>
            public ClassFileInfoEventArg(int tmpMode, string tmpfName)
            {
                this.m_mode = tmpMode;
                this.m_FileName = tmpfName;
            }
        }
        public event CallEventHandler OnTrance;
        public void DataTrance(int tmpmode,string tmpfname)
        {
            // With no subscribers the notification is silently dropped. The handler is read once,
            // so a subscriber leaving on another thread cannot empty it between check and call.
            CallEventHandler onTrance = OnTrance;
            if (onTrance != null)
            {
                onTrance(new ClassFileInfoEventArg(tmpmode,tmpfname));

            }        
        }
        /// <summary>
        /// Returning null gives an infinite lease, so the remoted object is never collected.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    
    }
}
