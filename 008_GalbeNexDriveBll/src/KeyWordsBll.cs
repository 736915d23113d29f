/*
 * Fetches a user's keyword rules and keyword strategy from the business server and turns the DTOs
 * into the models used here, by hand for the list and through AutoMapperMapper for the strategy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.HttpClients;
using CSR.Logs;
using CSR.Common;
using GalbeNex.Drive.DTO;
using GalbeNex.Drive.Common;
using GalbeNex.Business.DTO;

namespace GalbeNex.Drive.Bll
{
    public class KeyWordsBll : BaseBll
    {
        public static readonly KeyWordsBll Instance = new KeyWordsBll();

        private KeyWordsBll()
        {
            // The maps are registered once, when the shared instance is built, before any MapTo
            // call in this class.
            AutoMapperMapper.CreateMapper<List<KeywordInfoModel>, List<KeywordInfoDto>>();
            AutoMapperMapper.CreateMapper<KeywordStrategyDto, KeywordStrategyModel>();
        }

        public List<KeywordInfoModel> GetKeyWordsInfo(int userId)
        {
            List<KeywordInfoDto> dtos = BaseBll.Get<List<KeywordInfoDto>>(ConfigUtils.GetBusinessUrl("GetUserKeyWord"), userId);
            List<KeywordInfoModel> list = new List<KeywordInfoModel>();
            // A null response gives an empty list, not null.
            if (dtos != null)
            {
                foreach (KeywordInfoDto dto in dtos)
                {
                    KeywordInfoModel model = new KeywordInfoModel()
                    {
                        Count = dto.Count,
                        DepartmentName = dto.DepartmentName,
                        Department_Id = dto.Department_Id,
                        Id = dto.Id,
                        KeyInfo_1 = dto.KeyInfo_1,
                        KeyInfo_2 = dto.KeyInfo_2,
                        KeyInfo_3 = dto.KeyInfo_3,
                        OperationUserId = dto.OperationUserId,
                        Priority = dto.Priority
                    };
                    list.Add(model);
                }
            }
            return list;
        }

        public KeywordStrategyModel GetTacticKW(int userId)
        {
            KeywordStrategyDto dtostrategy = BaseBll.Get<KeywordStrategyDto>(ConfigUtils.GetBusinessUrl("GetUserKeyWordStrategy"), userId);
            // Uses the KeywordStrategyDto-to-KeywordStrategyModel map registered in the
            // constructor; there is no null check here, so a failed call hands MapTo a null DTO.
            KeywordStrategyModel Kstategy = AutoMapperMapper.MapTo<KeywordStrategyModel>(dtostrategy);
            return Kstategy;
        }
    }
}
