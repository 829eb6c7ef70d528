using MidaRo;
using System.Reflection;

namespace MidaRo.w3d3sb {
    /// <summary>
    /// Proxy for the search engine: Prepare, then criteria rows and output columns, Execute, and
    /// Fetch, whose handle names the table of hits in Core.Run's answer.
    /// </summary>
    [ProxyClass]
    public class ExecQuery : ProxyBase {
        public ExecQuery(ProxyData proxyData, int diaryref) : base(proxyData, diaryref) { }

        [ProxyMethod]
        public int Prepare(string maxhits) {
        	return AddCommand(MethodBase.GetCurrentMethod(), maxhits);
        	}

        [ProxyMethod]
        public int AddRowEx(string notop, string group, string objectname, string fieldname, string compareop, string cmp_value, string logicop) {
        	return AddCommand(MethodBase.GetCurrentMethod(), notop, group, objectname, fieldname, compareop, cmp_value, logicop);
        	}

        [ProxyMethod]
        public int AddColEx(string group, string objectname, string fieldname, string ascdesc) {
        	return AddCommand(MethodBase.GetCurrentMethod(), group, objectname, fieldname, ascdesc);
        	}

        [ProxyMethod]
        public int Execute() {
        	return AddCommand(MethodBase.GetCurrentMethod(), null);
        	}

        [ProxyMethod]
        public int Fetch() {
        	return AddCommand(MethodBase.GetCurrentMethod(), null);
        	}
    }
}
