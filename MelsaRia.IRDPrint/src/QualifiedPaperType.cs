/*
 * Declares two paper types; Paper_13, being first, is the default value.
 */
namespace MelsaRia.IRDPrint {
  public enum QualifiedPaperType {
    Paper_13,
    Paper_Letter
  }
}
