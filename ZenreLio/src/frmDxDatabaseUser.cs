/*
 * Lets an operator add and remove SQL Server logins that belong to the application database. The
 * constructor receives shared settings (m_UCOM), language text (m_LANG) and a SQL helper
 * (m_SQLER). Load applies captions and fonts, then fills the list box through fuGetDBAccounts.
 * Save checks the three text boxes with fuCheckData, then runs a fixed chain of system procedures
 * and GRANTs; Delete runs the reverse chain for the selected list entry. Each handler opens the
 * connection with fuDatabaseOpen(true) and closes it in finally, and a failed step throws, so
 * later steps are skipped.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors.Repository;

using PRIRENOR;
using ZENNENIX;
using TALVITEC;

using CPLU_SQLER;
using CPLC_MSSQL;

namespace ZenreLio
{
    #region Class
    public partial class frmDxDatabaseUser : DevExpress.XtraEditors.XtraForm
    {
        #region Local Variable
        /// <summary>
        /// Shared settings: image path and icon file, target database name, system language, font
        /// names and the log writer.
        /// </summary>
        uUCOM m_UCOM;

        /// <summary>
        /// Source of control captions and of message box texts, looked up by section and key.
        /// </summary>
        uLANG m_LANG;

        /// <summary>
        /// Runs every query on this form; each batch of statements sits between
        /// fuDatabaseOpen(true) and fuDatabaseOpen(false).
        /// </summary>
        uDB_SQLER m_SQLER;
        #endregion

        #region Constructor
        public frmDxDatabaseUser(uUCOM m_TempCOM, uLANG m_TempLang, uDB_SQLER m_TempSQLER)
        {
            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLang;
            this.m_SQLER = m_TempSQLER;

            this.AutoScaleMode = AutoScaleMode.None;

            // The path is a plain concatenation, so gsu_Img_Path must end with a separator. The
            // icon is loaded before InitializeComponent, and construction fails if the file cannot
            // be read.
            this.Icon = new System.Drawing.Icon(m_UCOM.gsu_Img_Path + m_UCOM.gsu_IconFile);
            this.DoubleBuffered = false;
            // KeyPreview lets the form receive key presses before the focused control does.
            this.KeyPreview = true;

            InitializeComponent();

            base.ShowInTaskbar = true;

        }
        #endregion

        private void frmDxDatabaseUser_Load(object sender, EventArgs e)
        {
            String strFontName = "";

            this.Text = "CONTACT PLUS";

            this.MaximizeBox = false;
            this.MinimizeBox = false;

            // Captions come from m_LANG at this point; the designer texts are only the control
            // names.
            m_LANG.fuSetComponentLang(this);
            // The list is filled here, and the three text boxes are cleared as part of the same
            // call.
            fuGetDBAccounts();

            // Only CHN uses g_sChinaFontName; every other language gets g_sDefaultFontName. Only
            // the font family changes, and each control keeps its current size.
            if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CHN)
                strFontName = m_UCOM.g_sChinaFontName;
            else
                strFontName =m_UCOM.g_sDefaultFontName;

            this.Font = new System.Drawing.Font(strFontName, this.Font.Size);

            // The labels are rebuilt one by one because they also get bold style, which the form
            // font does not carry.
            this.lblSelectedUserId.Font = new System.Drawing.Font(strFontName, this.lblSelectedUserId.Font.Size, System.Drawing.FontStyle.Bold);

            this.lblDBUserId.Font = new System.Drawing.Font(strFontName, this.lblDBUserId.Font.Size, System.Drawing.FontStyle.Bold);

            this.lblDBUserPwd1.Font = new System.Drawing.Font(strFontName, this.lblDBUserPwd1.Font.Size, System.Drawing.FontStyle.Bold);

            this.lblDBUserPwd2.Font = new System.Drawing.Font(strFontName, this.lblDBUserPwd2.Font.Size, System.Drawing.FontStyle.Bold);

            // Starts typing in the ID box; Enter then moves focus along the KeyDown handlers
            // below.
            this.txtDBUserId.Focus();
            
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            string strSQL = string.Empty;
            string strDBUserIdSave = string.Empty;
            string strDBUserPwdSave = string.Empty;

            // Nothing touches the database unless all checks in fuCheckData pass.
            if (fuCheckData())
            {

                // Both values are trimmed, so an ID typed as "  bob " creates the login "bob".
                strDBUserIdSave = txtDBUserId.Text.Trim();
                strDBUserPwdSave = txtDBUserPwd1.Text.Trim();

                try
                {

                    m_SQLER.fuDatabaseOpen(true);

                    // fuCheckView(false) must succeed before anything is created; a throw here,
                    // like every later one, jumps to the catch block.
                    if (m_SQLER.fuCheckView(false) == false)
                    {
                        throw new ArgumentException("DB accounts add login", "Check View error 0");
                    }

                    //sp_addlogin N'Account', N'Password' 
                   
                    strSQL = "exec sp_addlogin N'" + fuQuoteSqlString(strDBUserIdSave) + "', N'" + fuQuoteSqlString(strDBUserPwdSave) + "' ";

                    // The login is created at server level first. fuQuoteSqlString doubles single
                    // quotes, so O'Neil is sent as N'O''Neil'.
                    if (m_SQLER.fuExecuteQuery(strSQL) == false)
                    {
                        throw new ArgumentException("DB accounts add login", "DB accounts add login error 1");
                    }

                    // Switches to the application database, so the user, role and GRANT statements
                    // below apply there. The database name is inserted as it stands.
                    strSQL = "USE " + m_UCOM.gsu_DATABASE_DATABASE_NAME; 

                    if (m_SQLER.fuExecuteQuery(strSQL) == false)
                    {
                        throw new ArgumentException("DB accounts add login", "DB accounts add login error 2");
                    }

                    //sp_grantdbaccess N'Account'
                   
                    strSQL = "exec sp_grantdbaccess N'" + fuQuoteSqlString(strDBUserIdSave) + "'";

                    // sp_grantdbaccess has created a database user for the new login in the
                    // current database.
                    if (m_SQLER.fuExecuteQuery(strSQL) == false)
                    {
                        throw new ArgumentException("DB accounts add login", "DB accounts add login error 3");
                    }

                    //@rolename = 'db_backupoperator', @membername = 'Account'

                    strSQL = "exec sp_addrolemember 'db_backupoperator', N'" + fuQuoteSqlString(strDBUserIdSave) + "'";
                            
                    // Puts the new user in the db_backupoperator role.
                    if (m_SQLER.fuExecuteQuery(strSQL) == false)
                    {
                        throw new ArgumentException("DB accounts add login", "DB accounts add login error 3");
                    }

                    // fuGetDBAccounts lists only logins whose default_database_name equals this
                    // database, so this step is what makes a new login appear in the list.
                    strSQL = "exec sp_defaultdb N'" + fuQuoteSqlString(strDBUserIdSave) + "', N'" + m_UCOM.gsu_DATABASE_DATABASE_NAME + "'";            
                    
                    if (m_SQLER.fuExecuteQuery(strSQL) == false)
                    {

                        throw new ArgumentException("DB accounts add login", "DB accounts add login error 4");
                    }

                    // SELECT is granted on two views named by the enum. The login name goes inside
                    // brackets, with ] doubled by fuQuoteSqlName, e.g. a]b becomes [a]]b].
                    strSQL = "GRANT SELECT ON [dbo].["+CPLU_SQLER.uDB_SQLER.enm_DBViews.VIEW_CPD3000.ToString()+"] TO [" + fuQuoteSqlName(strDBUserIdSave) + "]";

                    if (m_SQLER.fuExecuteQuery(strSQL) == false)
                    {

                        throw new ArgumentException("DB accounts add login", "DB accounts add login error 5");
                    }

                    strSQL = "GRANT SELECT ON [dbo].[" + CPLU_SQLER.uDB_SQLER.enm_DBViews.VIEW_CPD3200.ToString() + "] TO [" + fuQuoteSqlName(strDBUserIdSave) + "]";

                    if (m_SQLER.fuExecuteQuery(strSQL) == false)
                    {

                        throw new ArgumentException("DB accounts add login", "DB accounts add login error 6");
                    }

                    // Reloading the list also clears the ID and both password boxes.
                    fuGetDBAccounts();

                    if (true)
                    {
                        MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "db_accounts_add_success").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "db_accounts_add_failed").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                catch (Exception exc)
                {
                    // Steps that ran before the failing one stay in effect; nothing here undoes
                    // them. The full exception text is logged and also shown.
                    m_UCOM.fuSaveLog("btnSave_Click add accounts", exc);

                    System.Windows.Forms.MessageBox.Show(exc.ToString(), "CONTACT PLUS",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Hand);
                }
                finally
                {
                    // Runs after success and after a throw alike.
                    m_SQLER.fuDatabaseOpen(false);
                }
            }
        }
        /// <summary>
        /// Removes the selected login in the reverse order of Save: view rights, then the database
        /// user, then the server login.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string strSQL = string.Empty;
            string strDBUserIdSelected = string.Empty;

            // With nothing selected the method returns before opening the connection.
            if (lstDBDeleteUserId.SelectedIndex < 0) return;


            try
            {
                m_SQLER.fuDatabaseOpen(true);

                // The item text is the login name exactly as fuGetDBAccounts loaded it.
                strDBUserIdSelected = lstDBDeleteUserId.Items[lstDBDeleteUserId.SelectedIndex].ToString();
              
                if (!strDBUserIdSelected.Equals(string.Empty))
                {

                    // REVOKE and sp_revokedbaccess act on the current database, so the application
                    // database is selected first.
                    strSQL = "USE " + m_UCOM.gsu_DATABASE_DATABASE_NAME;

                    if (m_SQLER.fuExecuteQuery(strSQL) == false)
                    {
                        throw new ArgumentException("DB accounts drop login", "DB accounts add login error 1");
                    }                 
              
                    strSQL = "REVOKE SELECT ON [dbo].[" + CPLU_SQLER.uDB_SQLER.enm_DBViews.VIEW_CPD3000.ToString() + "] TO [" + fuQuoteSqlName(strDBUserIdSelected) + "]";

                    if (m_SQLER.fuExecuteQuery(strSQL) == false)
                    {
                        throw new ArgumentException("DB accounts drop login", "DB accounts add login error 2");
                    }

                    strSQL ="REVOKE SELECT ON [dbo].[" + CPLU_SQLER.uDB_SQLER.enm_DBViews.VIEW_CPD3200.ToString() + "] TO [" + fuQuoteSqlName(strDBUserIdSelected) + "]";

                    if (m_SQLER.fuExecuteQuery(strSQL) == false)
                    {

                        throw new ArgumentException("DB accounts drop login", "DB accounts add login error 3");
                    }

                   //EXEC sp_revokedbaccess 'Account'

                    strSQL = "exec sp_revokedbaccess N'" + fuQuoteSqlString(strDBUserIdSelected) + "'";
                    
                    // The database user is removed before the login is dropped, because SQL Server
                    // will not drop a login that is still mapped to a database user.
                    if (m_SQLER.fuExecuteQuery(strSQL) == false)
                    {

                        throw new ArgumentException("DB accounts drop login", "DB accounts add login error 4");
                    }

                    //EXEC sp_droplogin 'Account'

                    strSQL = "exec sp_droplogin N'" + fuQuoteSqlString(strDBUserIdSelected) + "'";

                    if (m_SQLER.fuExecuteQuery(strSQL) == false)
                    {

                        throw new ArgumentException("DB accounts drop login", "DB accounts add login error 5");
                    }


                    if (true)
                    {
                        MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "db_accounts_drop_success").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "db_accounts_drop_failed").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    
                    // Refreshes the list, so the dropped login no longer appears in it.
                    fuGetDBAccounts();
                }
            }
            catch (Exception exc)
            {
                // Same handling as in Save: log the exception, show it, then close the connection
                // in finally.
                m_UCOM.fuSaveLog("btnSave_Click drop accounts", exc);  

                System.Windows.Forms.MessageBox.Show(exc.ToString(), "CONTACT PLUS",
                   System.Windows.Forms.MessageBoxButtons.OK,
                   System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {
                m_SQLER.fuDatabaseOpen(false);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally, and the caller
            // receives No.
            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Checks run in order, and only the first failure shows a message. The ID is uppercased
        /// and trimmed, so "sa" and " Sa " are both refused with the strInputID message. A password
        /// of only spaces counts as empty. The first password is trimmed but the second is not, so
        /// "abc" in the first box and "abc " in the second do not match.
        /// </summary>
        private bool fuCheckData()
        {
            bool RetValue;

            RetValue = true;

            if (this.txtDBUserId.Text.Trim().Equals(""))
            {
                MessageBox.Show(m_LANG.GetMsgValue("INI_WEB_MOBILE", "strInputID").Replace("|", "\r\n"), "CONTACT PLUS",
                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                RetValue = false;
            }
            else if (this.txtDBUserId.Text.ToUpper().Trim().Equals("SA"))
            {
                MessageBox.Show(m_LANG.GetMsgValue("INI_WEB_MOBILE", "strInputID").Replace("|", "\r\n"), "CONTACT PLUS",
                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                RetValue = false;
            }
            else if (this.txtDBUserPwd1.Text.Trim().Equals(""))
            {
                MessageBox.Show(m_LANG.GetMsgValue("INI_WEB_MOBILE", "strInputPassword").Replace("|", "\r\n"), "CONTACT PLUS",
                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                RetValue = false;
            }
            else if (!this.txtDBUserPwd1.Text.Trim().Equals(this.txtDBUserPwd2.Text))
            {
                MessageBox.Show(m_LANG.GetMsgValue("INI_WEB_MOBILE", "strCheckPassword").Replace("|", "\r\n"), "CONTACT PLUS",
                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                RetValue = false;
            }
           
            return RetValue;
        }

        /// <summary>
        /// Lists enabled SQL-authentication logins (type 'S') other than sa whose default database
        /// is the application database. The list is cleared first so a reload never adds
        /// duplicates. There is no try block, so a failing query throws to the caller.
        /// </summary>
        private void fuGetDBAccounts()
        {
            DataTable myTable;
            String strSQL = string.Empty;
            string strDBUserId = string.Empty;

            lstDBDeleteUserId.Items.Clear();

            m_SQLER.fuDatabaseOpen(true);

            strSQL = " SELECT * FROM sys.server_principals "
                                + " WHERE type='S' AND is_disabled = 0 AND name != 'sa'"
                                + " AND default_database_name = '" + m_UCOM.gsu_DATABASE_DATABASE_NAME + "'";

            myTable = m_SQLER.fuSelectQuery(strSQL);

            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                strDBUserId = myTable.Rows[i]["name"].ToString();
                lstDBDeleteUserId.Items.Add(strDBUserId);
            }

            m_SQLER.fuDatabaseOpen(false);

            txtDBUserId.Text = string.Empty;
            txtDBUserPwd1.Text = string.Empty;
            txtDBUserPwd2.Text = string.Empty;
        }

        /// <summary>
        /// Makes text safe inside an N'...' literal by doubling single quotes; null gives an empty
        /// string.
        /// </summary>
        private static string fuQuoteSqlString(string strValue)
        {
            return strValue == null ? string.Empty : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Makes a name safe inside [...] by doubling ]; null gives an empty string.
        /// </summary>
        private static string fuQuoteSqlName(string strValue)
        {
            return strValue == null ? string.Empty : strValue.Replace("]", "]]");
        }

        private void txtDBUserId_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the ID to the first password; the handlers below carry it on
            // to the second password and then to Save.
            if (e.KeyCode == Keys.Return)
            {
                this.txtDBUserPwd1.Focus();
            }
        }

        private void txtDBUserPwd1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtDBUserPwd2.Focus();
            }
        }
        private void txtDBUserPwd2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the last box only focuses Save; the user still has to press it to run
                // the save.
                this.btnSave.Focus();
            }
        }
    }
    #endregion
}
