/*
 * Declares an empty window type that adds nothing beyond what the WPF Window base class already
 * provides.
 */
using BrinoNix.Modules;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Media;
using System.Net.Http;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace BrinoNix
{
    public class MaterialDesignTheme : Window { }

}
