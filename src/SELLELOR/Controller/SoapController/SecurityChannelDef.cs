/*
 * Names SOAP commands as enum members in three groups, whose summaries mark encryption, decryption
 * and chain ID. There is also a two-member Key enum. Members without explicit values number from
 * zero in declaration order, so a name found in both NeedsDecryption and NeedsChainID has the same
 * number in each but a different type.
 */
namespace SELLELOR.Controller.SoapController
{
    /// <summary>
    /// 暗号化コマンド種別
    /// </summary>
    public enum NeedsEncryption
    {
        add_panel_program,                //操作パネルプログラムのアップロード
        update_panel_program,                //操作パネルプログラムの更新
		add_workflow_information,                //ワークフロー情報の追加
		update_workflow_information,                //ワークフロー情報の更新
		delete_workflow_information,                //ワークフロー情報の削除
    }

    /// <summary>
    /// 復号化コマンド種別
    /// </summary>
    public enum NeedsDecryption
    {
        search_panel_program_by_id,                //パネルプログラムをプログラムＩＤで取得
        get_detail_workflow_information,                //ワークフロー詳細情報取得
		search_workflow_information_by_name,                //ワークフロー情報の検索(Name)
		search_workflow_information_by_id,                 //ワークフロー情報の検索（ID)
        EncryptedData,     //DecryptedNessageへの暗号化アノテーション
    }

    /// <summary>
    /// ChainID取得
    /// </summary>
    public enum NeedsChainID
    {
        /// <summary>
        /// These four names have the values 0 to 3, the same as the first four members of
        /// NeedsDecryption. A cast between the two types by number therefore lands on the
        /// same-named member.
        /// </summary>
        search_panel_program_by_id,                //パネルプログラムをプログラムＩＤで取得
        get_detail_workflow_information,                //ワークフロー詳細情報取得
		search_workflow_information_by_name,                //ワークフロー情報の検索(Name)
		search_workflow_information_by_id,                 //ワークフロー情報の検索（ID)
    }

    /// <summary>
    /// The values are set explicitly to 1 and 2, so default(Key), which is 0, matches no named
    /// member.
    /// </summary>
    public enum Key
    {
		coelacanthiformes = 1,
        frilledshark = 2,
    }
}
