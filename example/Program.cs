/*
 * Loads the ISO-XML file named by the single argument and parses the first form in it. It prints
 * each field with its type and required flag, and the items of list fields. It then prints the
 * display name of every field activity type and the names of the order-management statuses.
 * Returns 1 on bad usage and 0 otherwise.
 */
using System;
using System.IO;
using System.Xml;
using LordeTo.DalneVex.Farmpilot;
using TelraRel;
using TelraRel.Ordermanagement;

namespace Example
{
    /// <summary>
    /// Reads an ISO-XML task data file and prints its FarmPilot form, the display names of the
    /// field activity types and the order statuses of the order management.
    /// </summary>
    public class Program
    {
        public static int Main(string[] pArgs)
        {
            if (pArgs.Length != 1 || !File.Exists(pArgs[0]))
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <ISO-XML task data file>");
                return 1;
            }

            var isoXml = new XmlDocument();
            isoXml.Load(pArgs[0]);
            MeasureForm form = MeasureForm.ParseFromIsoXml(isoXml);

            // An input without a MAT element yields an empty form whose Name and Fields are both
            // null, and that is how this case is told apart.
            if (form.Name == null && form.Fields == null)
            {
                Console.WriteLine($"{pArgs[0]} holds no form.");
            }
            else
            {
                Console.WriteLine($"Form: {form.Name}");
                foreach (MeasureFormField field in form.Fields)
                {
                    Console.Write($"  {field.Label} ({field.Type}, {(field.IsRequired ? "required" : "optional")})");
                    if (field.Type == CFarmPilotFormFieldTypes.Liste)
                    {
                        // A plain field holds its list items only as raw Configuration text, so a
                        // list field is built around that text to split it. The items print
                        // comma-joined.
                        Console.Write(": " + new MeasureFormListField { Configuration = field.Configuration }.ListItems);
                    }
                    Console.WriteLine();
                }
            }

            Console.WriteLine("Activities:");
            foreach (string activityType in CActivityTypes.FieldTypes())
            {
                Console.WriteLine($"  {activityType}: {CDataHlpr.GetDisplayNameForActivityType(activityType)}");
            }

            Console.WriteLine("Order statuses:");
            foreach (OrderStatusDTO status in OrderService.GetOrderStatus(OrderStatusTypes.OrderStatusType.OrderManagement))
            {
                Console.WriteLine($"  {status.Name}");
            }

            return 0;
        }
    }
}
