/*
 * Holds static state shared across forms (a tree view ID, the startup path and two connection
 * strings) along with a date formatter and tree lookups. The lookups by Name and by Tag share one
 * search order. Every direct child at a level is checked before descending, then each child's
 * subtree is searched recursively in order, and the first hit or null is returned.
 */
using System;
using System.Windows.Forms;

namespace SQLiteManager
{
        public static class Settings
        {
        public static int treeViewID = 0;
        
        public static string DateToSQLiteDate(string date)
        {
            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // unparseable text; a null string yields DateTime.MinValue.
            DateTime d = Convert.ToDateTime(date);
            string day, month;

            day = d.Day.ToString();
            month = d.Month.ToString();
            // Pads day and month to two digits, so day 5 becomes "05" and month 11 stays "11"; the
            // year is not padded.
            if (d.Day.ToString().Length == 1)
            {
                day = "0" + d.Day.ToString();
            }
            if (d.Month.ToString().Length == 1)
            {
                month = "0" + d.Month.ToString();
            }

            return d.Year + "-" + month + "-" + day;
        }

        public static string ApplicationStartupPath = string.Empty;

        public static string ConnectionStringTune = string.Empty;
        public static string ConnectionStringCurrent = string.Empty;

        public static TreeNode FindNodeName(TreeNode treenode, String name)
        {
            // Only descendants are searched, never treenode itself, and names compare
            // case-sensitively, so "Abc" does not match "abc".
            foreach (TreeNode node1 in treenode.Nodes)
            {
                if (node1.Name == name)
                {
                    return node1;
                }
            }
            foreach (TreeNode node2 in treenode.Nodes)
            {
                TreeNode node3 = FindNodeName(node2, name);
                if (node3 != null)
                {
                    return node3;
                }
            }
            return null;
        }

        public static TreeNode FindNodeName(TreeView tv, String name)
        {
            foreach (TreeNode node1 in tv.Nodes)
            {
                if (node1.Name == name)
                {
                    return node1;
                }
            }
            foreach (TreeNode node2 in tv.Nodes)
            {
                TreeNode node3 = FindNodeName(node2, name);
                if (node3 != null)
                {
                    return node3;
                }
            }
            return null;
        }


        public static TreeNode FindNodeTag(TreeNode treenode, Object tag)
        {
            foreach (TreeNode node1 in treenode.Nodes)
            {
                // == on object is reference equality, so a separately boxed int or a different
                // string instance with the same text does not match, while a null tag matches the
                // first untagged node.
                if (node1.Tag == tag)
                {
                    return node1;
                }
            }
            foreach (TreeNode node2 in treenode.Nodes)
            {
                TreeNode node3 = FindNodeTag(node2, tag);
                if (node3 != null)
                {
                    return node3;
                }
            }
            return null;
        }

        public static TreeNode FindNodeTag(TreeView tv, Object tag)
        {
            foreach (TreeNode node1 in tv.Nodes)
            {
                if (node1.Tag == tag)
                {
                    return node1;
                }
            }
            foreach (TreeNode node2 in tv.Nodes)
            {
                TreeNode node3 = FindNodeTag(node2, tag);
                if (node3 != null)
                {
                    return node3;
                }
            }
            return null;
        }
    }
}
