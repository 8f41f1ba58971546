/*
 * Reports download progress as a fraction together with a stage label.
 */
namespace Quaverix.UpdateClient.Models;

public record DownloadProgress(double Fraction, string Stage);
