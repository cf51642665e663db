/*
 * Holds configuration values as public static members: field-name lists for requirement, test case
 * and test bench items, plus fixed project, type, key and link identifier strings.
 */
using System.Collections.Generic;
using PlatformSdks.Platform.Polarion.Generated.TestManagement;

namespace PlatformSdks.Platform.Aldetor.UtilityItems;

/// <summary>
/// None of these members is readonly or const, so any caller can reassign them, and the change is
/// seen process-wide.
/// </summary>
public class AldetorPolarionConfig
{
	// Polarion REQUIREMENTS ONLY
	public static List<string> RequirementFieldsList = ["title", "id", "project", "updated",
													"type", "outlineNumber",
													"linkedWorkItems", "linkedWorkItemsDerived",
													"status", "priority", "severity"];


	// Polarion TESTCASES ONLY
	public static List<string> TestCaseFieldsList = ["title", "description", "id", "project", "updated", "type",
												 "outlineNumber", "linkedWorkItems", "linkedWorkItemsDerived",
												 "status", "priority", "severity"];
	public static string TestCaseEditUserId = "editingUser";

	// Polarion TESTBENCH ONLY
	public static string TestBenchProject = "elibrary";
	public static string TestBenchType = "bench";

	/// <summary>
	/// The test bench field list is shorter than the requirement and test case lists and has no
	/// status, priority or link fields.
	/// </summary>
	public static List<string> TestBenchFieldsList = ["title", "id", "project", "type"];
	public static string TestBenchProjectKey = "projectId";
	public static string TestBenchUrlKey = "directoryUrl";
	public static string HyperLinkIdentifier = "external reference";
	// VERIFIES
	public static string VerifiesIdentifier = "verifies";
}
