using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using BrataRa;


namespace BrataRa
{
    class IpcClient
    {
        public ClassFileInfo RemoteObject
        {
            get;
            set;
        }

        public IpcClient()
        {
                        IpcClientChannel channel = new IpcClientChannel();

            // Registering with ensureSecurity true makes calls over this channel authenticated;
            // registering a second channel with the same name throws.
            ChannelServices.RegisterChannel(channel, true);
        }
    }
}
