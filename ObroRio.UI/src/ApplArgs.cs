
/*
 * Defines nine named values, numbered from zero in declaration order because none is assigned
 * explicitly.
 */
namespace ObroRio.UI
{
  enum ApplArgs
  {
Util,
  UGLReader,
  VendorData,
  MobileData,
  SendWarenkorb,
  SendUGL,
  ProcessUGL,
  BackupConfig,
  IDSView
  }
}
