/*
 * Declares an _Imports class whose Execute method does nothing.
 */
using System.Net.Http;
namespace BlazorApp1.Client {
	public class _Imports {

		protected void Execute() {
		}
	}
}
