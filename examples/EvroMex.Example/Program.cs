/*
 * Echoes a JSON body back through one of the request models to show how it binds. The first
 * argument names the model type and the second is the body. The body is deserialized into that
 * type and serialized again with the same web options, so fields the model lacks are dropped.
 */
using System;
using System.Linq;
using System.Text.Json;
using EvroMex.Entities.Request;
using EvroMex.Entities.Request.WifiRouter;

namespace EvroMex.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var models = new[] { typeof(RequestEmployee), typeof(LeaveRequest), typeof(CancelLeaveRequest), typeof(HolidayRequest), typeof(Page), typeof(WifiRouterRequest) };
            // The match uses the exact, case-sensitive type name, and only when exactly two
            // arguments are given; any other count leaves model null and prints the usage.
            var model = models.FirstOrDefault(type => args.Length == 2 && type.Name == args[0]);
            if (model == null)
            {
                Console.WriteLine("usage: EvroMex.Example <" + string.Join("|", models.Select(type => type.Name)) + "> '<json body>'");
                return 1;
            }
            // Web defaults give camelCase names and case-insensitive matching, the same options
            // the tests bind with.
            var web = new JsonSerializerOptions(JsonSerializerDefaults.Web);
            Console.WriteLine(JsonSerializer.Serialize(JsonSerializer.Deserialize(args[1], model, web), model, web));
            return 0;
        }
    }
}
