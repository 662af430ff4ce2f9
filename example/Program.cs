// Does the host's part and no more: makes the stand-in API with settings from the arguments,
// creates the real panel, hands it the API and shows it in a window.
//   device GROUP MODEL ADDRESS | node IP PORT MODEL | summary IP PORT MODEL | port
namespace BradeVel.Drivers.YAS_BESV.Example
{
    using System;
    using System.Windows.Forms;
    using BradeVel.BaseClasses.EditDriver;

    internal static class Program
    {
        private static readonly string[] NodeKeys = { "[node],ipaddress", "[node],portno", "[node],model" };

        [STAThread]
        private static int Main(string[] args)
        {
            // One API is shared by the panel and by the delegates that print the settings after
            // the panel has saved them.
            DriverApi api = new DriverApi();
            // The delegates capture this variable while it is still null; it is assigned before
            // Application.Run, so it holds the form by the time a user can raise Closed or Click.
            Form form = null;
            Control[] shown;
            // With no arguments the switch gets an empty string and falls to the usage message
            // with exit code 2.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "device":
                    // The device case reads args[1] to args[3], so it needs all three arguments
                    // after "device".
                    api["dev,model"] = args[2];
                    api["dev,address"] = args[3];
                    DeviceControl device = new DeviceControl();
                    device.Api = api;
                    device.Closed += delegate
                    {
                        Console.WriteLine("dev,address=" + api["dev,address"]);
                        form.Close();
                    };
                    // Group comes after Api because its setter calls UpdateData(false), which
                    // reads the settings through the API.
                    device.Group = args[1];
                    shown = new Control[] { device };
                    break;
                case "node":
                case "summary":
                    for (int n = 0; n < NodeKeys.Length; n++)
                    {
                        api[NodeKeys[n]] = args[n + 1];
                    }
                    // These are what SetDefaultValue copies back into the settings when the
                    // panel's default action runs.
                    api.Defaults[NodeKeys[0]] = "127.0.0.1";
                    api.Defaults[NodeKeys[1]] = "10040";
                    api.Defaults[NodeKeys[2]] = "000";
                    MachineLANControl node = new MachineLANControl();
                    node.Api = api;
                    // Summary mode must be set before the load, because DDX_Text adds title/value
                    // pairs only while it is on.
                    node.IsSummary = args[0] == "summary";
                    node.UpdateData(false);
                    // A summary prints its pairs and returns 0 without opening a window.
                    if (node.IsSummary)
                    {
                        foreach (var pair in node.Summary)
                        {
                            Console.WriteLine(pair.Key + ": " + pair.Value);
                        }
                        return 0;
                    }
                    Button ok = new Button();
                    ok.Text = "OK";
                    // The form adds controls without a layout, so the button is placed under the
                    // panel to keep it from overlapping.
                    ok.Top = node.Bottom;
                    ok.Click += delegate
                    {
                        // Saves the fields into the settings first, so the printed values are the
                        // edited ones.
                        node.UpdateData(true);
                        foreach (string key in NodeKeys)
                        {
                            Console.WriteLine(key + "=" + api[key]);
                        }
                        form.Close();
                    };
                    shown = new Control[] { node, ok };
                    break;
                case "port":
                    // The port panel gets no API and no data exchange; it is only shown.
                    shown = new Control[] { new PortLANCosntrol() };
                    break;
                default:
                    Console.Error.WriteLine("usage: device GROUP MODEL ADDRESS | node IP PORT MODEL | summary IP PORT MODEL | port");
                    return 2;
            }
            form = new Form();
            form.AutoSize = true;
            form.Controls.AddRange(shown);
            Application.Run(form);
            return 0;
        }
    }
}
