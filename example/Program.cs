using System;
using System.Linq;
using System.Reflection;
using com.zalrafen;
using com.zalrafen.impl;
using Newtonsoft.Json;

namespace Example
{
	/// <summary>
	/// Calls one method of either service by name and prints its answer:
	/// dotnet run --project example -- &lt;mvs|zalbevex&gt; &lt;method&gt; [parameter ...]
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 2 || (args[0] != "mvs" && args[0] != "zalbevex"))
			{
				Console.Error.WriteLine("usage: dotnet run --project example -- <mvs|zalbevex> <method> [parameter ...]");
				return 2;
			}

			var mvs = args[0] == "mvs";
			// Each parameter takes the type that the named method declares for it: string or int.
			// One with no declared type stays the string given, and the proxy's Invoke decides.
			var declared = (mvs ? typeof(MVSManagerImpl) : typeof(ZalbeVexManagerImpl)).GetMethod(args[1])?.GetParameters()
				?? new ParameterInfo[0];
			var parameters = args.Skip(2).Select((p, i) => i < declared.Length ? Convert.ChangeType(p, declared[i].ParameterType) : p).ToArray();
			var answer = mvs
				? new MVSManagerImpl().Invoke(args[1], parameters)
				: new ZalbeVexManagerImpl().Invoke(args[1], parameters);

			Stub.NeedLog.Value = false;
			Console.WriteLine(answer == null ? "null" : answer as string ?? JsonConvert.SerializeObject(answer, Formatting.Indented));
			Stub.NeedLog.Value = true;
			return 0;
		}
	}
}
