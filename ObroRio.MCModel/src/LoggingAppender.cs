using System.Data;
using DevExpress.Xpo;
using log4net.Appender;
using log4net.Core;

namespace ObroRio.MCModel
{
    /// <summary>
    /// log4net's database appender on the database of Database.ini; it writes the Logging table
    /// (tbl_Logging), which it creates on start when it is missing.
    /// </summary>
    public class LoggingAppender : AdoNetAppender
    {
        public override void ActivateOptions()
        {
            ConnectionString = DataProvider.GetConnectionString();
            using (UnitOfWork uow = new UnitOfWork(XpoDefault.GetDataLayer(ConnectionString, AutoCreateOption.DatabaseAndSchema)))
                uow.GetObjectByKey<Logging>(0);
            base.ActivateOptions();
        }

        /// <summary>
        /// log4net prepares the command before it adds the parameters, which Npgsql refuses; here
        /// the parameters come first.
        /// </summary>
        protected override void SendBuffer(IDbTransaction dbTran, LoggingEvent[] events)
        {
            foreach (LoggingEvent loggingEvent in events)
            {
                using (IDbCommand command = Connection.CreateCommand())
                {
                    command.CommandText = CommandText;
                    command.Transaction = dbTran;
                    foreach (AdoNetAppenderParameter parameter in m_parameters)
                    {
                        parameter.Prepare(command);
                        parameter.FormatValue(command, loggingEvent);
                    }
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
