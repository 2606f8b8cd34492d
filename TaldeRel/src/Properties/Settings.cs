// The program's settings: the default address the generated SOAP proxy starts with; the wrapper
// (Service/Web/BeldelixService) sets the address it uses before every call.
namespace TaldeRel.Properties
{
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        public string TaldeRel_net_beldelix_service_BeldelixService => "http://127.0.0.1/webservis/server/importservice/rpc/service.php";
    }
}
