/*
 * Lists four result values; None comes first, so it is the default zero value.
 */
using DevExpress.XtraEditors;

namespace ObroRio.UI
{
  public enum SendWarenkorbResponseType
  {
    None,

    Ok,

    Error,

    Cancel
  }
}
