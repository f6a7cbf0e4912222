/*
 * Runs the Services type as a WCF host until the console reads q or input ends.
 */
using System;
using System.ServiceModel;

using HouseKeepingServices;

namespace HouseKeepingWCFHost
{
    public class ServicesHost
    {
        static void Main(string[] args)
        {
            // With no endpoints added in code, WCF takes them from the application configuration.
            ServiceHost serviceHost = new ServiceHost(typeof(Services));
            serviceHost.Open();

            Console.WriteLine("Server Started, Press 'q' to kill...");
            while (Console.ReadLine() is string line && line != "q") ;
            serviceHost.Close();
        }
    }
}
