/*
 * Declares the result enumeration and a message that carries one ErrorType and three uint lists.
 * Per the tests, members go on the wire as their declared positions, 0 to 6, and other numbers are
 * refused.
 */
namespace ZZX_Code
{
  public enum ErrorType
  {
    Ok,
    User_Name_Err_Null,
    User_Password_Err_Null,
    User_Password_Err_Error,
    User_CreateErr_Err_NameExist,
    User_CreateErr_Err_NeedCard,
    User_CreateErr_Err_Name
  }

  public class tZZXCodeAward : global::ProtoBuf.Extensible
  {
    public global::ZZX_Code.ErrorType ret;
    /// <summary>
    /// The lists are readonly and created empty, so callers add to them rather than replace them.
    /// </summary>
    public readonly global::System.Collections.Generic.List<uint> id = new global::System.Collections.Generic.List<uint>();
    public readonly global::System.Collections.Generic.List<uint> tp = new global::System.Collections.Generic.List<uint>();
    public readonly global::System.Collections.Generic.List<uint> count = new global::System.Collections.Generic.List<uint>();
  }
}
