/*
 * Lists the two report output formats: Word document and PDF.
 */
namespace ObvoNor.Modules.Configurations.Models
{
    public enum ReportFileType
    {
        Docx,
        Pdf
    }
}
