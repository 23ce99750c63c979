CREATE TABLE IF NOT EXISTS tab_BillInfo(BILLID TEXT, nsryb TEXT, nsrdh TEXT, nsrdz TEXT, zjzl_dm TEXT, zjzl_mc TEXT, fphm TEXT, fpdm TEXT,
  skm TEXT, sfzhm TEXT, jshj TEXT, zgswjgdm TEXT, zgswjgmc TEXT, khyh TEXT, zh TEXT, dw TEXT, scqy_mc TEXT, dz TEXT, kprq TEXT, nsrsbh TEXT,
  zzssl TEXT, cjhm TEXT, jkzmsh TEXT, dh TEXT, kpr TEXT, cpxh TEXT, cllx_mc TEXT, ghdw TEXT, fdjhm TEXT, hgzh TEXT, xhdwmc TEXT, sjdh TEXT,
  cd TEXT, xcrs TEXT, ghfsbh TEXT, sksbbh TEXT, kplx TEXT, bhs_je TEXT, se TEXT, djzclx_dm TEXT, pl TEXT, state TEXT, jkbz TEXT, HYDM TEXT,
  yb TEXT, kplxBZ TEXT);
