/*
 * Holds one IProcess given at construction and forwards Execute to it, returning its result
 * unchanged.
 */
using Newtonsoft.Json.Linq;

namespace TaldeRel.Controller
{
    class ManageController
    {
        private readonly Interface.IProcess iProc = null;
        public ManageController(Interface.IProcess _iProc)
        {
            this.iProc = _iProc;
        }

        public object Execute(object obj)
        {
            return iProc.Execute(obj);
        }
    }
}
