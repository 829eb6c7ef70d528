using System.CodeDom.Compiler;

namespace BELTEZO.BrivaVia.W3D3Board
{
    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void DeleteBoardCompletedEventHandler(object sender, DeleteBoardCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void DeleteBoardMemberCompletedEventHandler(object sender, DeleteBoardMemberCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void DeleteRepresentativeCompletedEventHandler(object sender, DeleteRepresentativeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void DeleteRepresentativeFromBoardCompletedEventHandler(object sender, DeleteRepresentativeFromBoardCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void DeleteTermCompletedEventHandler(object sender, DeleteTermCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchAssignmentCompletedEventHandler(object sender, FetchAssignmentCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchBoardDetailsCompletedEventHandler(object sender, FetchBoardDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchBoardMembersCompletedEventHandler(object sender, FetchBoardMembersCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchRepresentativeDetailsCompletedEventHandler(object sender, FetchRepresentativeDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchRepresentativeListCompletedEventHandler(object sender, FetchRepresentativeListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchRepresentativesDataCompletedEventHandler(object sender, FetchRepresentativesDataCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchTermRepresentativesDataCompletedEventHandler(object sender, FetchTermRepresentativesDataCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchTermsCompletedEventHandler(object sender, FetchTermsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchValueListCompletedEventHandler(object sender, FetchValueListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetAssignmentSelectionListCompletedEventHandler(object sender, GetAssignmentSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetBoardSelectionListCompletedEventHandler(object sender, GetBoardSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetDiaryFromTermCompletedEventHandler(object sender, GetDiaryFromTermCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetTermFromDateCompletedEventHandler(object sender, GetTermFromDateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetTermSelectionListCompletedEventHandler(object sender, GetTermSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetUserBoardSelectionListCompletedEventHandler(object sender, GetUserBoardSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void InitCompletedEventHandler(object sender, InitCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void InsertBoardCompletedEventHandler(object sender, InsertBoardCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void InsertBoardMemberCompletedEventHandler(object sender, InsertBoardMemberCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void InsertRepresentativeCompletedEventHandler(object sender, InsertRepresentativeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void InsertTermCompletedEventHandler(object sender, InsertTermCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void IsTermValidCompletedEventHandler(object sender, IsTermValidCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForAssignmentsCompletedEventHandler(object sender, QueryForAssignmentsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForBoardDetailsCompletedEventHandler(object sender, QueryForBoardDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForBoardListCompletedEventHandler(object sender, QueryForBoardListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForBoardMemberRoleCompletedEventHandler(object sender, QueryForBoardMemberRoleCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForBoardMembersCompletedEventHandler(object sender, QueryForBoardMembersCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForMemberDetailsCompletedEventHandler(object sender, QueryForMemberDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForPrevAssignmentsCompletedEventHandler(object sender, QueryForPrevAssignmentsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForRepresentativeDetailsCompletedEventHandler(object sender, QueryForRepresentativeDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForRepresentativeListCompletedEventHandler(object sender, QueryForRepresentativeListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForRepresentativeListExCompletedEventHandler(object sender, QueryForRepresentativeListExCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForTermDetailsCompletedEventHandler(object sender, QueryForTermDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForTermsCompletedEventHandler(object sender, QueryForTermsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SuggestTermDatesCompletedEventHandler(object sender, SuggestTermDatesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void TerminateRepresentativeCompletedEventHandler(object sender, TerminateRepresentativeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void UpdateBoardCompletedEventHandler(object sender, UpdateBoardCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void UpdateBoardMemberCompletedEventHandler(object sender, UpdateBoardMemberCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void UpdateRepresentativeCompletedEventHandler(object sender, UpdateRepresentativeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void UpdateTermCompletedEventHandler(object sender, UpdateTermCompletedEventArgs e);
}
