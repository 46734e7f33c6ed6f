// The program's log4net configuration ships beside the exe.
[assembly: log4net.Config.XmlConfigurator(ConfigFile = "log4net.config")]
