/*
 * Starts the server process: creates the shared logger, hosts the Manager service over HTTP with
 * security off and metadata published through HTTP GET, then keeps it open until a key is pressed
 * on the console.
 */
using System;
using System.ServiceModel;

namespace HWmanagementServer
{
    class Program
    {
        public static Logger log;
        // Ids are picked as the highest one plus one: whoever picks one holds this lock until the row is saved.
        public static readonly object idLock = new object();
        
        static void Main(string[] args)
        {
            // Must run before the host opens, since operations log through this static field.
            log = new Logger();
            Console.WriteLine("Service init...");
            log.LogToFile("Server side init.");
            Uri baseaddress = new Uri("http://localhost:8732/Design_Time_Addresses/hazi");
            using (ServiceHost host = new ServiceHost(typeof(Manager), baseaddress))
            {
                // The endpoint's address is the base address with "Manager" appended.
                host.AddServiceEndpoint(typeof(Manager), new WSHttpBinding(SecurityMode.None), "Manager");
                System.ServiceModel.Description.ServiceMetadataBehavior metadataBehavior = new System.ServiceModel.Description.ServiceMetadataBehavior();
                metadataBehavior.HttpGetEnabled = true;
                host.Description.Behaviors.Add(metadataBehavior);
                host.Open();

                log.LogToFile("Server side init done. Service up and running.");

                Console.WriteLine("Service initialized! \nService is running...");
                // Blocks the main thread; after a key press, leaving the using block disposes the
                // host and stops the service.
                Console.ReadKey();
                log.LogToFile("Server side service shutting down.");
            }
        }
    }
}
