// Stand-in for DevExpress's TokenEditToken (DevExpress is not served): a token of a token edit: its text and value; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TokenEditToken
    {
        public TokenEditToken(string description, object value) { Description = description; Value = value; }
        public string Description { get; }
        public object Value { get; }
    }
}
