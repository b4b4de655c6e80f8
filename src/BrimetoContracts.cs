/*
 * Empty class whose only member is a public parameterless constructor.
 */
namespace Brimeto.ContractsProxy.Wrapper {
public class BrimetoContracts {
  public BrimetoContracts() {
  }
}

}
