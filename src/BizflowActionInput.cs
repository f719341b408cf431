/*
 * Serializable record for one bizflow action input: BizflowActionID and DataColumnID, plus three
 * source fields (FromBizEntityID, FromDataColumnID and FromConstant). Nothing here requires or
 * checks which of the three source fields are filled.
 */
using System;

namespace Pelleren.DataAccess
{
    [Serializable]
    public class BizflowActionInput
    {
        private string _ID;
        private string _bizflowActionID;
        private string _dataColumnID;
        private string _fromBizEntityID;
        private string _fromDataColumnID;
        private string _fromConstant;

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string BizflowActionID
        {
            get { return _bizflowActionID; }
            set { _bizflowActionID = value; }
        }

        public string DataColumnID
        {
            get { return _dataColumnID; }
            set { _dataColumnID = value; }
        }

        public string FromBizEntityID
        {
            get { return _fromBizEntityID; }
            set { _fromBizEntityID = value; }
        }

        public string FromDataColumnID
        {
            get { return _fromDataColumnID; }
            set { _fromDataColumnID = value; }
        }

        public string FromConstant
        {
            get { return _fromConstant; }
            set { _fromConstant = value; }
        }
    }
}
