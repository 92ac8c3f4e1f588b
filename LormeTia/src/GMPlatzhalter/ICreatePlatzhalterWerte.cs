/*
 * Single-method contract whose implementers do all their work in a parameterless Create call.
 */
namespace LormeTia.GMPlatzhalter
{
 public interface ICreatePlatzhalterWerte
 {
   void Create();
 }
}
