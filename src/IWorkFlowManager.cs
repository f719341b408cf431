/*
 * Declares management of workflow definitions as tree nodes through ITreeManager<Workflow>: CRUD,
 * checks, xoml storage, copying, and lookup by business entity. It also keeps a list of phrases.
 * The caller's CurrentContext is set through SetContext.
 */
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

using System.CodeDom.Compiler;

using Microsoft.CSharp;




namespace Pelleren.DataAccess
{
    public interface IWorkFlowManager : ITreeManager<Workflow>
    {
        void SetContext(CurrentContext Context);

        string Insert(Workflow workflow, string parentID);

        bool Update(Workflow workflow);

        bool Delete(string id);

        IList<Workflow> GetAll();

        Workflow Get(string id);

        DataTable GetAllView();

        Workflow GetWorkflowFromBizEntity(string bizEntityID);

        string CheckAdd(Workflow workflow);

        string CheckUpdate(Workflow workflow);

        string CheckDelete(string id);

        bool SaveXoml(string xoml, string id);


        /// <summary>
        /// Copy takes the source id first and the destination id second.
        /// </summary>
        bool Copy(string originalID, string distID);

        //短语
        string CheckAdd(string phrase);

        /// <summary>
        /// AddPhrase and DeletePhrase both take the phrase text itself as the key.
        /// </summary>
        bool AddPhrase(string phrase);

        bool DeletePhrase(string phrase);

        /// <summary>
        /// Returns all phrases as a list of strings.
        /// </summary>
        List<string> GetPhrse();
    }
}
