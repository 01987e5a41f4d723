// Stand-in for the Play services Status type that src/Com/.../GmsResult.cs names: empty.
namespace Com.Google.Android.Gms.Common.Api
{
	public class Status
	{
	}
}
