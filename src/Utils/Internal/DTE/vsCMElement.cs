/*
 * Lists the kinds a code-model element reports through CodeElement.Kind. Each value is pinned
 * explicitly because COM passes the kind as a plain integer that must match the native enumeration
 * named in the attribute.
 */
using System.Runtime.InteropServices;
namespace DevExpress.Utils.Internal.DTE
{
    /// <summary>
    /// The identifier lets the runtime treat this enum as equivalent to EnvDTE.vsCMElement, so
    /// values cross assemblies without conversion.
    /// </summary>
    [TypeIdentifier("80cc9f66-e7d8-4ddd-85b6-d9e6cd0e93e2", "EnvDTE.vsCMElement")]
    [ComVisible(true)]
    public enum vsCMElement
    {
        /// <summary>
        /// Values run 0 through 39 with no gaps, so for example a Kind of 1 maps to
        /// vsCMElementClass and 5 to vsCMElementNamespace.
        /// </summary>
        vsCMElementOther = 0,
        vsCMElementClass = 1,
        vsCMElementFunction = 2,
        vsCMElementVariable = 3,
        vsCMElementProperty = 4,
        vsCMElementNamespace = 5,
        vsCMElementParameter = 6,
        vsCMElementAttribute = 7,
        vsCMElementInterface = 8,
        vsCMElementDelegate = 9,
        vsCMElementEnum = 10,
        vsCMElementStruct = 11,
        vsCMElementUnion = 12,
        vsCMElementLocalDeclStmt = 13,
        vsCMElementFunctionInvokeStmt = 14,
        vsCMElementPropertySetStmt = 15,
        vsCMElementAssignmentStmt = 16,
        vsCMElementInheritsStmt = 17,
        vsCMElementImplementsStmt = 18,
        vsCMElementOptionStmt = 19,
        vsCMElementVBAttributeStmt = 20,
        vsCMElementVBAttributeGroup = 21,
        vsCMElementEventsDeclaration = 22,
        vsCMElementUDTDecl = 23,
        vsCMElementDeclareDecl = 24,
        vsCMElementDefineStmt = 25,
        vsCMElementTypeDef = 26,
        vsCMElementIncludeStmt = 27,
        vsCMElementUsingStmt = 28,
        vsCMElementMacro = 29,
        vsCMElementMap = 30,
        vsCMElementIDLImport = 31,
        vsCMElementIDLImportLib = 32,
        vsCMElementIDLCoClass = 33,
        vsCMElementIDLLibrary = 34,
        vsCMElementImportStmt = 35,
        vsCMElementMapEntry = 36,
        vsCMElementVCBase = 37,
        vsCMElementEvent = 38,
        vsCMElementModule = 39
    }
}
