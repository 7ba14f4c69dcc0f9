/*
 * Gives each permission its own bit in a byte, so rights combine with bitwise OR; for example
 * Create|Edit is 128|32 = 160, and GrantAll sets all eight bits.
 */
namespace Pritelor.Suite.Security.Authentication {
	public abstract class PermissionTypes {
	   public static byte Create { get{ return 128;}}
	   public static byte Delete { get{ return 64;}}
	   public static byte Edit { get{ return 32;}}
	   public static byte Print { get{ return 16;}}
	   public static byte Export { get{ return 8;}}
	   public static byte Read { get{ return 1;}}
	   public static byte GrantAll { get{ return 255;}}
	   public static byte GrantNone { get{ return 0;}}
	}
}
