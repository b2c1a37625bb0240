// Stand-in for the Windows Service Control Manager, which Mono cannot reach here:
// the installed services are read from SERVICES, as Name=Status pairs separated by ';'.
using System;
using System.Linq;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4
    }

    public class ServiceController
    {
        public string ServiceName { get; private set; }
        public ServiceControllerStatus Status { get; private set; }

        public static ServiceController[] GetServices()
        {
            string services = Environment.GetEnvironmentVariable("SERVICES") ?? "";
            return services.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split('='))
                .Select(parts => new ServiceController
                {
                    ServiceName = parts[0],
                    Status = (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), parts[1])
                })
                .ToArray();
        }
    }
}
