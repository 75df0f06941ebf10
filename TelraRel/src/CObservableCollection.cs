/*
 * Derives from ObservableCollection without adding members, so it behaves exactly as its base.
 */
using System.Collections.ObjectModel;

namespace TelraRel
{
  public class CObservableCollection<T> : ObservableCollection<T>
  {
  }
}
