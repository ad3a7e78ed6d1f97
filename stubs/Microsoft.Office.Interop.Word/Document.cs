// Stand-in for Word's interop assembly, which NuGet does not serve here. Scraping.cs imports its
// namespace but calls nothing of Word, so this holds only one empty type, for that using to compile.
namespace Microsoft.Office.Interop.Word
{
    public interface Document
    {
    }
}
