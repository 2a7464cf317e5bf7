/*
 * Keeps the RemotingProxy that derived apps query through and declares GetAll, which each concrete
 * subclass must implement; TABLE_NAME and PK_NAME stay null unless a subclass assigns them.
 */
using ApServerProvider;
using System.Data;

namespace Com.Garravik.MES.App
{
    public abstract class BaseApp
    {
        protected RemotingProxy _remotingProxy;
        protected string TABLE_NAME;
        protected string PK_NAME;

        public BaseApp(RemotingProxy remotingProxy)
        {
            _remotingProxy = remotingProxy;
        }

        public abstract DataTable GetAll(RemotingProxy.RecordStatus status);
    }
}
