/*
 * Lists the account sets read from the SQLite virtual directory data and upgrades their databases,
 * either one set or every set in the grid. Choosing a set writes its database and edition into
 * static fields on PublicClass and DbHelperSQL. DoWork then copies those values and runs
 * Helper.InstallEngine on a BackgroundWorker. Each worker writes its copied values back inside
 * EngineLock before running the engine, so queued upgrades run one at a time, each with its own
 * set. The engine's result code becomes a message box when the worker completes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ZenraRo.ViewModel;
using WELRENIX;
using DBUtility;
using ZenraRo.Model;
using ZenraRo.Core.Helper;
using Newtonsoft.Json.Linq;
using RalmevelIISManger;
using Microsoft.Win32;
using System.ComponentModel;
using System.Data;
using ZenraRo.Command;


namespace ZenraRo.Views.Panel
{
    /// <summary>
    /// 账套管理页面
    /// </summary>
    public partial class PageAccountSetManagement : System.Windows.Controls.Page
    {
        #region 初始化控件及变量
        public PageAccountSetManagement()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Every worker started by DoWork shares this one WindowHelper, and InstallEngine is only
        /// called on it while EngineLock is held.
        /// </summary>
        private WindowHelper Helper = new WindowHelper();

        /// <summary>
        /// Each DataRow of the first table becomes an AccountSetModel that holds only SqlDatabase
        /// and EditionName. A missing column makes the DataRow indexer throw, and a DBNull value
        /// becomes an empty string.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            IsIISsupported();
            //账套列表：IIS配置库中登记的各账套
            dg_VirtualDirectoryData.ItemsSource = new VirtualDirectoryHelper().GetSQLiteVirtualDirectoryData("").Tables[0].Rows.Cast<DataRow>()
                .Select(row => new AccountSetModel { SqlDatabase = row["SqlDatabase"].ToString(), EditionName = row["EditionName"].ToString() }).ToList();
        }

        /// <summary>
        /// 判断计算机是否支持IIS
        /// </summary>
        public void IsIISsupported()
        {

            // Both branches collapse the same three controls, so the panel and both buttons are
            // hidden whatever value IsIISsupported holds.
            if (PublicClass.IsIISsupported == "Dp")
            {
                //IIS版本号太低屏蔽以下按钮
                spOptVirtualDirectory.Visibility = Visibility.Collapsed;
                btnAddVirtualDirectory.Visibility = Visibility.Collapsed;
                btnRegisterAccountSet.Visibility = Visibility.Collapsed;
            }
            else
            {
                //IIS没有安装先暂时屏蔽添加虚拟目录功能
                spOptVirtualDirectory.Visibility = Visibility.Collapsed;
                btnAddVirtualDirectory.Visibility = Visibility.Collapsed;
                btnRegisterAccountSet.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region 账套专区功能
        /// <summary>
        /// With IsOneClickUpgrade true, the directory text is still built but not used, and DoWork
        /// starts at once. Otherwise one of two warnings is shown first.
        /// </summary>
        private void CheckAccountSetVersionAsync(bool IsOneClickUpgrade)
        {
            Install inst = PageHelper.CurrentInstall;
            DataTable dt = DAOSqlSugarFactory.GetInstance().SearchInstallVirtualDirectory(inst);
            int Rcount = dt.Rows.Count;//获取系统表记录数
            string SqlList = "";
            string UpSqlList = "";

            for (int j = 0; j < Rcount; j++)
            {
                string SqlDatabase = dt.Rows[j]["SqlDatabase"].ToString().Trim();
                // Only two SqlDatabase values add to SqlList. A 2008 row adds its directory bare,
                // and a 2012 row wraps it in commas. Rows 2012 "a", 2012 "b", 2008 "c" give
                // ",a,,b,c". Any other value is skipped.
                switch (SqlDatabase)
                {
                    case "HU296_SqlServerEx2008":
                        SqlList = SqlList + dt.Rows[j]["VirtualDirectory"].ToString().Trim();
                        break;
                    case "HU296_SqlServerEx2012":
                        SqlList = SqlList + "," + dt.Rows[j]["VirtualDirectory"].ToString().Trim() + ",";
                        break;
                }

            }
            if (IsOneClickUpgrade)
            {
                DoWork();
            }
            else
            {
                string resultS = string.Empty;
                // The older-directory warning is chosen only when the exact text
                // "SerVer,SerEdition," appears somewhere inside SqlList.
                UpSqlList = PublicClass.SerVer + "," + PublicClass.SerEdition + ",";
                if (SqlList.Contains(UpSqlList))
                {
                    resultS = PublicClass.SystemName + "客户端" + UpSqlList + "检测到大于该账套的旧版本目录：\n" + SqlList + "\n无法再以新版版访问，请为账套重新添加虚拟目录。";
                }
                else
                {
                    resultS = "账套版本不一致，请对账套进行一键式升级。";
                }
                if (System.Windows.MessageBox.Show(resultS, "系统提示", MessageBoxButton.OK, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                {
                    DoWork();
                }
            }
        }

        BackgroundWorker bgWorker;
        //各次升级轮流执行引擎
        private static readonly object EngineLock = new object();
        /// <summary>
        /// Each call creates a new worker and overwrites bgWorker, so the field only holds the most
        /// recently started one.
        /// </summary>
        public void DoWork()
        {
            // Both handlers capture this local, so each worker reports its own engine result even
            // when several are queued.
            string ReturnValues = string.Empty;
            //记下调用时的账套，轮到本次升级时再指回它
            string EditionName = PublicClass.EditionName;
            string ConnectionString = DBUtility.DbHelperSQL.connectionString;
            bgWorker = new BackgroundWorker();
            bgWorker.WorkerReportsProgress = true;
            bgWorker.DoWork += new DoWorkEventHandler((object s, DoWorkEventArgs es) =>
            {
                // DoWork handlers run on a thread-pool thread, so the busy indicator is changed
                // through the page's Dispatcher.
                this.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() => { _busyIndicator.IsBusy = true; }));
                // Only one engine run happens at a time. Other DoWork calls may have changed the
                // static edition and connection string since this call copied them, so they are
                // written back before InstallEngine reads them. Waiting workers take the lock in
                // no set order.
                lock (EngineLock)
                {
                    PublicClass.EditionName = EditionName;
                    DBUtility.DbHelperSQL.connectionString = ConnectionString;
                    ReturnValues = Helper.InstallEngine();
                }
            });
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((object s, RunWorkerCompletedEventArgs es) =>
            {
                this.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() => { _busyIndicator.IsBusy = false; }));
                string statusText = string.Empty;
                // Codes "0" to "6" map to fixed messages, and "0" means success. Any other value
                // is shown as it stands. If InstallEngine throws, ReturnValues keeps string.Empty
                // and falls to the default case.
                switch (ReturnValues)
                {
                    case "0":
                        statusText = "账套已更新完毕";
                        break;
                    case "1":
                        statusText = PublicClass.SystemName + "\n卡虚拟路径失效或卡路径要求的数据库不存在";
                        break;
                    case "2":
                        statusText = PublicClass.SystemName + "\n卡、账套虚拟路径存在，但账套要求数据库、账表要求数据库都不存在";
                        break;
                    case "3":
                        statusText = PublicClass.SystemName + "\n虚拟路径为空或虚拟路径为假";
                        break;
                    case "4":
                        statusText = PublicClass.SystemName + "\n卡存在，但IIS服务不存在";
                        break;
                    case "5":
                        statusText = PublicClass.SystemName + "\nQuery指定版本号无效,系统询问取消";
                        break;
                    case "6":
                        statusText = PublicClass.SystemName + "\n虚拟路径不能为空";
                        break;
                    default:
                        statusText = ReturnValues;
                        break;
                }
                System.Windows.MessageBox.Show(statusText, "系统提示", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            });
            bgWorker.RunWorkerAsync();
        }

        //一键式升级
        private void BtnOneClickUpgrade_ClickAsync(object sender, RoutedEventArgs e)
        {
            if (System.Windows.MessageBox.Show("确定要对虚拟目录列表中的所有账套进行升级吗？", "系统提示", System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.OK)
            {
                // The loop asks for confirmation once, then starts one DoWork for each row
                // currently in the grid.
                if (dg_VirtualDirectoryData.Items.Count > 0)
                {
                    foreach (AccountSetModel Model in dg_VirtualDirectoryData.Items)
                    {
                        SetCurrentAccountSet(Model);
                        // DoWork keeps this account set for its worker, so the loop moves on
                        // without waiting for this upgrade to finish.
                        CheckAccountSetVersionAsync(true);
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show("虚拟列表中无账套数据,无需一键升级！", "系统提示", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                }
            }
        }

        //单个账套升级
        private void BtnUpdateAction_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button sits in a grid row, so its DataContext is that row's
            // AccountSetModel. The cast throws if it is any other type.
            SetCurrentAccountSet((AccountSetModel)((FrameworkElement)sender).DataContext);
            CheckAccountSetVersionAsync(false);
        }

        /// <summary>
        /// This must run before CheckAccountSetVersionAsync, because DoWork reads EditionName and
        /// connectionString at the moment it is called.
        /// </summary>
        private void SetCurrentAccountSet(AccountSetModel Model)
        {
            PublicClass.SqlDbs = Model.SqlDatabase;
            PublicClass.EditionName = Model.EditionName;
            // DbHelperSQL.connectionString is static, so each call points it at this
            // row's database with the shared server credentials.
            DBUtility.DbHelperSQL.connectionString = "Data Source=" + PublicClass.SqlServer + ";Initial Catalog=" + Model.SqlDatabase + ";Persist Security Info=True;User ID=" + PublicClass.SqlUser + ";Password=" + PublicClass.SqlPwd;
        }
        #endregion

    }
}
