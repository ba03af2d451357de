// Stand-in for DevExpress's RepositoryItemRatingControl (DevExpress is not served): the properties of a RatingControl; only called members.
using System;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRatingControl : RepositoryItem, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
